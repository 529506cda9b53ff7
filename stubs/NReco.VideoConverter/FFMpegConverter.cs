// Stand-in for NReco.VideoConverter, which no package registry here serves: only the member that
// CC File Hidden calls, doing its work with the ffmpeg program found on PATH.
using System;
using System.Diagnostics;

namespace NReco.VideoConverter
{
    public class FFMpegConverter
    {
        #region Methods

        /// <summary>
        /// Writes the first frame of the video at input as an image file at output. Both paths are
        /// handed to ffmpeg as given. Throws when ffmpeg cannot be started or fails.
        /// </summary>
        public void GetVideoThumbnail(string input, string output)
        {
            ProcessStartInfo info = new ProcessStartInfo
            {
                FileName = "ffmpeg",
                Arguments = "-y -i \"" + input + "\" -vframes 1 -f image2 \"" + output + "\"",
                UseShellExecute = false,
                RedirectStandardError = true,
                CreateNoWindow = true
            };

            using (Process ffmpeg = Process.Start(info))
            {
                string log = ffmpeg.StandardError.ReadToEnd();
                ffmpeg.WaitForExit();

                if (ffmpeg.ExitCode != 0)
                {
                    throw new Exception("ffmpeg could not make a thumbnail of \"" + input + "\": " + log);
                }
            }
        }

        #endregion
    }
}
