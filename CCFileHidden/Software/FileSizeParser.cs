namespace CC_File_Hidden.Software
{
    /// <summary>
    /// This class turns a byte count into a readable size, such as KB, MB or GB.
    /// </summary>
    public static class FileSizeParser
    {
        /// <summary>
        /// This method parses a long integer
        /// </summary>
        /// <param name="l"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public static string ParseLong(long l, FileSizeFormats format = FileSizeFormats.MostAppropriate)
        {
            string returnvalue = "";
            if (format == FileSizeFormats.MostAppropriate)
            {
                // Units step by 1024, and each division is done on longs, so fractions are
                // dropped: 1,572,864 bytes gives "1 MB".
                if (l >= 1073741824L)
                {
                    double gb = l / 1073741824L;
                    returnvalue = gb.ToString() + " GB";
                }
                else if (l >= 1048576L)
                {
                    double mb = l / 1048576L;
                    returnvalue = mb.ToString() + " MB";
                }
                else if (l >= 1024L)
                {
                    double kb = l / 1024L;
                    returnvalue = kb.ToString() + " KB";
                }
                else
                {
                    returnvalue = ((double)(l)).ToString() + " Bytes";
                }
            }

            // Any format other than MostAppropriate returns an empty string.
            return returnvalue;
        }
    }
}
