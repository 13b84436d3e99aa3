/*
 * Prints the width × height of the table row GetInfo picks for the command-line pixel count, then
 * each paper size's PPI.
 */
using System;
using cwPhotoReader;

namespace example
{
    /// <summary>
    /// 示例：输入像素值（万），打印对应相片的宽×高及各规格的 PPI
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            ModelPhotoSize info = PhotoSizePool.GetInfo(int.Parse(args[0]));
            Console.WriteLine(info.PhotoWidth + " × " + info.PhotoHeight);
            foreach (ModelPhotoPPI ppi in info.PhotoPPI)
            {
                Console.WriteLine(ppi.PaperSizeTitle + " " + ppi.PhotoPPI);
            }
        }
    }
}
