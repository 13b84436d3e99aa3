/*
 * Picks a photo-size entry from a fixed table by pixel value, and gives each entry a list of paper
 * formats with an integer per format. PPiRecoder builds the table in ascending PhotoPix order,
 * calling SetPPI once per entry to turn a 17-value array into the paper-format list. GetInfo
 * rebuilds that table on every call and scans it to choose the entry whose PhotoPix is the largest
 * not above the input, clamped to the first and last entries. ModelPhotoSize and ModelPhotoPPI are
 * plain property holders.
 */
using System.Collections.Generic;

namespace cwPhotoReader
{
    /// <summary>
    /// 要印刷相片的类型
    /// </summary>
    public class PhotoSizePool
    {
        /// <summary>
        /// 输入 像素值，返回 相片需要的大小 以及 不同规格中相片的长和宽
        /// </summary>
        public static ModelPhotoSize GetInfo(int photoPix) {
           // A fresh list is built on each call, so changing an entry returned earlier does not
           // affect later lookups.
           List<ModelPhotoSize> sizeInfo = PPiRecoder();

            // Each pass overwrites Info, so if no entry exceeds photoPix, Info ends as the last
            // table entry.
            ModelPhotoSize Info = new ModelPhotoSize();
            for (int i = 0; i < sizeInfo.Count; i++) {
                Info = sizeInfo[i];
                // The search relies on the table being sorted ascending by PhotoPix. For input
                // 450, entries 30 to 430 do not exceed it, 500 does at i = 7, so the 430 entry is
                // returned. An input equal to an entry's PhotoPix, such as 500, keeps that entry
                // because the comparison is strict.
                if (sizeInfo[i].PhotoPix > photoPix) {
                    // An input below the smallest value, such as 20, would otherwise step to index
                    // -1. It is clamped to the first (30) entry instead.
                    if (i == 0) {
                        return sizeInfo[0];
                    }
                    return sizeInfo[i - 1];
                }
            }
            // Only reached when no entry exceeds photoPix, such as input 5000. The result is then
            // the largest (2100) entry.
            return Info;
        }
        /// <summary>
        /// 初始化 相片规格--------像素值及高宽
        /// </summary>
        public static List<ModelPhotoSize> PPiRecoder()
        {
            // The entries must stay in ascending PhotoPix order for GetInfo's scan to work. The
            // constructor arguments are in the order PhotoPix, height, width, then the
            // paper-format list.
            List<ModelPhotoSize> infos = new List<ModelPhotoSize>();


            //640×480  1.8mp   30万有效像素   形状因子25.5
            int[] photoppi = {128,  107,  90,   80,     64,     53 ,    46,     40,     36,    32,    21,    19,    27,    38,   54,    77,    109};
            infos.Add(new ModelPhotoSize(30,480,640,SetPPI(photoppi)));

            //800×600    5mp     50万有效像素    形状因子21.2
            int[] photoppi2 = { 160, 133, 114, 100, 80, 67, 57, 50, 44, 40, 27, 24, 34, 48, 68, 96, 137 };
            infos.Add(new ModelPhotoSize(50, 600, 800,SetPPI(photoppi2)));

            //1.024×0768  2mp   80万有效像素   形状因子19.6
            int[] photoppi3 = { 205, 171, 146, 128, 102, 85, 73, 64, 57, 51, 34, 31, 43, 61, 87, 123, 175 };
            infos.Add(new ModelPhotoSize(80, 768, 1024,SetPPI(photoppi3)));

            //1.280×0960  1.3mp   130万有效像素    形状因子16.4
            int[] photoppi4 = { 256, 213, 183, 160, 128, 107, 91, 80, 71, 64, 43, 39, 54, 77, 109, 154, 219 };
            infos.Add(new ModelPhotoSize(130, 960, 1280,SetPPI(photoppi4)));

            //1600×1200   2mp   200万有效像素    形状因子13.3
            int[] photoppi5 = { 320, 267, 229, 200, 160, 133, 114, 100, 89, 80, 53, 48, 68, 96, 136, 193, 274 };
            infos.Add(new ModelPhotoSize(200, 1200, 1600,SetPPI(photoppi5)));

            //2048×1536   3mp	不确定，因为该规格还没有批量生产	310
            int[] photoppi6 = { 410, 341, 293, 256, 205, 171, 146, 128, 114, 102, 68, 62, 87, 123, 175, 247, 351 };
            infos.Add(new ModelPhotoSize(310, 1536, 2048,SetPPI(photoppi6)));

            //2400×1800    4mp   430万有效像素    形状因子10.9
            int[] photoppi7 = { 480, 400, 343, 300, 240, 200, 171, 150, 133, 120, 80, 72, 102, 145, 205, 290, 411 };
            infos.Add(new ModelPhotoSize(430, 1800, 2400,SetPPI(photoppi7)));

            //2560×1920  5mp   500万有效像素    形状因子10.2
            int[] photoppi8 = { 512, 427, 366, 320, 256, 213, 183, 160, 142, 128, 85, 77, 109, 154, 218, 309, 439 };
            infos.Add(new ModelPhotoSize(500, 1920, 2560,SetPPI(photoppi8)));

            //3000×2000  6mp	600万有效像素		600
            int[] photoppi9 = { 600, 500, 429, 375, 300, 250, 214, 188, 167, 150, 100, 91, 128, 181, 256, 362, 514 };
            infos.Add(new ModelPhotoSize(600, 2000, 3000,SetPPI(photoppi9)));

            int[] photoppi11 = { 816, 680, 583, 510, 408, 340, 291, 255, 227, 204, 136, 123, 174, 246, 348, 493, 700 };
            infos.Add(new ModelPhotoSize(1100, 2720, 4080,SetPPI(photoppi11)));

            int[] photoppi12 = { 907, 756, 648, 567, 454, 378, 324, 284, 252, 227, 151, 137, 193, 274, 387, 548, 778 };
            infos.Add(new ModelPhotoSize(1400, 3024, 4536,SetPPI(photoppi12)));

            //EOS 5D mark II  全幅24×36mm  3744x5616
            int[] photoppi13 = { 1022, 901, 798, 703, 630, 558, 484,
                                424, 389, 354, 300, 300, 400, 520, 590, 680, 920 };
            // Here the array is split over two lines but still has the 17 values that SetPPI
            // reads.
            infos.Add(new ModelPhotoSize(2100, 3744, 5616,SetPPI(photoppi13)));

            // The list holds twelve entries from 30 up to 2100.
            return infos;
        }

        /// <summary>
        /// 获取 相片规格
        /// </summary>
        public static List<ModelPhotoPPI> SetPPI(int[] ppi)
        {
            // The array must have at least 17 elements, because indexes 0 to 16 are read. A
            // shorter array makes an indexer throw IndexOutOfRangeException.
            List<ModelPhotoPPI> PPIs = new List<ModelPhotoPPI>();
            PPIs.Add(new ModelPhotoPPI("5\"(3.5×5)",ppi[0]));// 3.5×5    127×89
            PPIs.Add(new ModelPhotoPPI("6\"(4×6)", ppi[1]));//  4×6    152×102
            // Here ppi[1] is read a second time, so the 6" and 4D titles share one value. That is
            // why 17 input values produce 18 list entries, and why each later title reads one
            // index lower than its position in the list.
            PPIs.Add(new ModelPhotoPPI("4D(4.5×6)", ppi[1]));//4.5×6   114.3×152.4
            PPIs.Add(new ModelPhotoPPI("7\"(5×7)", ppi[2]));//  5×7    178×127
            PPIs.Add(new ModelPhotoPPI("8\"(6×8)", ppi[3]));// 6×8    203×152
            PPIs.Add(new ModelPhotoPPI("10\"(8×10)", ppi[4]));//  8×10     254×203
            PPIs.Add(new ModelPhotoPPI("12\"(10×12)",ppi[5]));//10×12     305×254
            PPIs.Add(new ModelPhotoPPI("14\"(12×14)", ppi[6]));//12×14    356×305
            PPIs.Add(new ModelPhotoPPI("16\"(12×16)",ppi[7]));// 12×16    406×305
            PPIs.Add(new ModelPhotoPPI("18\"(14×18)",ppi[8]));// 14×18    457×356
            PPIs.Add(new ModelPhotoPPI("20\"(16×20)",ppi[9]));// 16×20     508×406
            PPIs.Add(new ModelPhotoPPI("30\"(20×30)", ppi[10]));// 20×30    762×508
            PPIs.Add(new ModelPhotoPPI("A1(841×594)",ppi[11]));// A1    841×594
            PPIs.Add(new ModelPhotoPPI("A2(594×420)", ppi[12]));//A2    594×420
            PPIs.Add(new ModelPhotoPPI("A3(420×297)", ppi[13]));//  A3    420×297
            PPIs.Add(new ModelPhotoPPI("A4(297×210)", ppi[14]));//  A4    297×210
            PPIs.Add(new ModelPhotoPPI("A5(210×148)", ppi[15]));//  A5    210×148
            PPIs.Add(new ModelPhotoPPI("A6(148×105)", ppi[16]));//  A6    148×105
            return PPIs;
        }

    }
    /// <summary>
    /// 相片大小
    /// </summary>
    public class ModelPhotoSize
    {
        private int photoPix;
        private int photo_Hei;
        private int photo_Wid;
        private List<ModelPhotoPPI> photoPPI;

        /// <summary>
        /// This constructor sets only the three ints, so PhotoPPI stays null. GetInfo's initial
        /// instance of this type is never returned, because the fixed table is never empty.
        /// </summary>
        public ModelPhotoSize() {
            this.PhotoHeight = 0;
            this.PhotoPix = 0;
            this.PhotoWidth = 0;
        }
        /// <summary>
        /// The parameters are photoPix, then height, then width. Callers pass the smaller dimension
        /// as height, for example 480 then 640.
        /// </summary>
        public ModelPhotoSize(int photoPix, int photoHeight, int photoWidth, List<ModelPhotoPPI> photoPPI)
        {
            this.PhotoHeight=photoHeight;
            this.PhotoPix = photoPix;
            this.PhotoWidth = photoWidth;
            this.PhotoPPI=photoPPI;
        }

        public int PhotoPix{get { return photoPix; }
            set { photoPix = value; }
        }
        public int PhotoHeight {get { return photo_Hei; }
            set { photo_Hei = value; }
        }
        public int PhotoWidth {get { return photo_Wid; }
            set { photo_Wid = value; }
        }
        /// <summary>
        /// The list is stored as given and not copied, so changes made through this property reach
        /// every holder of the same list.
        /// </summary>
        public List<ModelPhotoPPI> PhotoPPI {get { return photoPPI; }
            set { photoPPI = value; }
        }
    }
    /// <summary>
    /// 相片格规格表
    /// </summary>
    public class ModelPhotoPPI {

        private string paperSizeTitle;
        private int photoPPI;

        /// <summary>
        /// This pairs a display title with the integer that SetPPI takes from its input array.
        /// </summary>
        public ModelPhotoPPI(string paperSizeTitle, int photoPPI) {
            this.PaperSizeTitle = paperSizeTitle;
            this.PhotoPPI = photoPPI;
        }

        public string PaperSizeTitle
        { get { return paperSizeTitle; }
            set { paperSizeTitle = value; }
        }

        public int  PhotoPPI
         {
            get { return photoPPI; }
            set { photoPPI = value;}
        } 

    }
}
