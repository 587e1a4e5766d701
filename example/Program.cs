/*
 * Loads the capture list and its backup, then for each image path after the first three arguments
 * checks whether it is already recorded under the given serial number and records it if not. It
 * saves both files and prints every entry ordered by capture time. Load must come before the
 * checks, and Save must follow the additions for them to reach the files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SureFile.Model;

namespace SureFile.Example
{
    /// <summary>
    /// A caller's part for the capture history: mono SureFile.Example.exe LIST BACKUP SERIALNO IMAGE...
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // Fewer than three arguments throws here; the image paths after them are optional.
            string list = args[0], backup = args[1], serialNo = args[2];
            CapturedImage.Load(list, backup);

            foreach (string image in args.Skip(3))
            {
                string name = Path.GetFileName(image);
                if (CapturedImage.IsCaptured(name, serialNo, image, "0", "0", "0", true))
                {
                    Console.WriteLine("already captured: " + name);
                }
                else
                {
                    // The recorded folder is the image's own directory, taken from its full path
                    // so that a bare file name still yields a folder.
                    CapturedImage.AddCapturedFile(name, serialNo, image, Path.GetDirectoryName(Path.GetFullPath(image)), "0", "0", "0");
                    Console.WriteLine("captured: " + name);
                }
            }

            CapturedImage.Save(list, backup);

            // Sorting a new list leaves the order of CapturedImage.ListItem, as saved, unchanged.
            List<CapturedImageDetail> sorted = new List<CapturedImageDetail>(CapturedImage.ListItem);
            sorted.Sort(new CapturedImage.DatetimeComparer());
            foreach (CapturedImageDetail entry in sorted)
                Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss} {1} {2} {3}", entry.CapturedDttm, entry.FileNm, entry.SerialNo, entry.Hash);
        }
    }
}
