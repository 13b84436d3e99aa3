/*
 * Checks how PhotoSizePool.GetInfo chooses a table row by pixel count, what the rows hold, and how
 * SetPPI turns 17 values into 18 titled paper sizes.
 */
using System.Collections.Generic;
using System.Linq;
using cwPhotoReader;
using Xunit;

namespace cwPhotoReader.Tests
{
    public class PhotoSizePoolTests
    {
        [Fact]
        public void GetInfo_BetweenRows_GivesLowerRow()
        {
            // 1200 lies between the 1100 and 1400 rows, so the lower 1100 row comes back with its
            // 4080×2720 size.
            ModelPhotoSize info = PhotoSizePool.GetInfo(1200);

            Assert.Equal(1100, info.PhotoPix);
            Assert.Equal(4080, info.PhotoWidth);
            Assert.Equal(2720, info.PhotoHeight);
            Assert.Equal(new[] { 816, 680, 680, 583, 510, 408, 340, 291, 255, 227, 204, 136, 123, 174, 246, 348, 493, 700 },
                info.PhotoPPI.Select(p => p.PhotoPPI));
        }

        /// <summary>
        /// Covers the edges of the row search: below the first row (30), exactly on a row, and past
        /// the last row (2100).
        /// </summary>
        [Theory]
        [InlineData(10, 30)]     // 低于第一行：第一行
        [InlineData(1400, 1400)] // 恰好等于某行：该行
        [InlineData(5000, 2100)] // 高于最后一行：最后一行
        public void GetInfo_OtherBranches(int photoPix, int expectedPix)
        {
            Assert.Equal(expectedPix, PhotoSizePool.GetInfo(photoPix).PhotoPix);
        }

        [Fact]
        public void GetInfo_TableRowsHoldTheirSizes()
        {
            ModelPhotoSize row800 = PhotoSizePool.GetInfo(50);
            Assert.Equal(800, row800.PhotoWidth);
            Assert.Equal(600, row800.PhotoHeight);

            ModelPhotoPPI print30 = PhotoSizePool.GetInfo(600).PhotoPPI.Single(p => p.PaperSizeTitle == "30\"(20×30)");
            Assert.Equal(100, print30.PhotoPPI);
        }

        [Fact]
        public void PPiRecoder_RowsAscendingWithAllPaperSizes()
        {
            List<ModelPhotoSize> rows = PhotoSizePool.PPiRecoder();

            Assert.Equal(rows.Select(r => r.PhotoPix).OrderBy(p => p), rows.Select(r => r.PhotoPix));
            // Every row carries one PPI per paper size, matching the 18 titles SetPPI produces.
            Assert.All(rows, r => Assert.Equal(18, r.PhotoPPI.Count));
        }

        [Fact]
        public void SetPPI_Gives18TitledSizes()
        {
            int[] ppi = Enumerable.Range(1, 17).ToArray();

            List<ModelPhotoPPI> sizes = PhotoSizePool.SetPPI(ppi);

            Assert.Equal(new[] { "5\"(3.5×5)", "6\"(4×6)", "4D(4.5×6)", "7\"(5×7)", "8\"(6×8)", "10\"(8×10)",
                "12\"(10×12)", "14\"(12×14)", "16\"(12×16)", "18\"(14×18)", "20\"(16×20)", "30\"(20×30)",
                "A1(841×594)", "A2(594×420)", "A3(420×297)", "A4(297×210)", "A5(210×148)", "A6(148×105)" },
                sizes.Select(s => s.PaperSizeTitle));
            // The second input value fills both the 6" and 4D entries, which is how 17 values
            // stretch to 18 sizes.
            Assert.Equal(new[] { 1, 2, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17 },
                sizes.Select(s => s.PhotoPPI));
        }
    }
}
