using System;
using System.IO;
using System.Windows.Forms;

namespace CacheCleaner
{
    /// <summary>
    /// Started by CC File Hidden once its window has closed: removes the preview copies and the data
    /// folder's thumbnails that the program could not delete while it ran.
    /// </summary>
    class Program
    {
        static string PreviewPath = Application.ExecutablePath.ToLower().Replace("cachecleaner.exe", "") + @"Selrator\CC File Hidden\Preview\";
        static string ThumbPath = Application.ExecutablePath.ToLower().Replace("cachecleaner.exe", "") + @"Selrator\Data\";

        static void Main()
        {
            foreach (string s in Directory.GetFiles(PreviewPath))
            {
                try
                {
                    File.Delete(s);
                }
                catch (Exception)
                {
                }
            }

            foreach (string s in Directory.GetFiles(ThumbPath))
            {
                try
                {
                    if (s.ToLower().EndsWith("settingthumb"))
                    {
                        File.Delete(s);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
