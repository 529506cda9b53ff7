/*
 * Converts text to bytes and back with a fixed character table: Encrypt writes each character as
 * 255 minus its position in the table, and Decrypt reads a file and reverses that mapping; the
 * class also reports a fixed version number and developer name strings.
 */
using System;

namespace BELDAVEL
{
    public static class BELDAVEL
    {
        public enum NameType
        {
            FullName, WithInitials, ShortName
        }

        public static float GetVersion()
        {
            return 1.21f;
        }

        public static string GetDeveloperName(NameType Type)
        {
            string ret = "";

            // A NameType value outside the three cases leaves the empty string as the result.
            switch (Type)
            {
                case NameType.FullName:
                    ret = "Jonathan Edward Sample Doe Smith";
                    break;

                case NameType.WithInitials:
                    ret = "J.E. Sample Doe Smith";
                    break;

                case NameType.ShortName:
                    ret = "Sample Doe";
                    break;
            }

            return ret;
        }

        /// <summary>
        /// A character's position here becomes its stored byte, so reordering or inserting
        /// characters changes how existing files decode.
        /// </summary>
        private static string _keyListing = " abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789`~!@#$%^&*()-_=+[{]}|;:'\",<.>/?\n\\";

        public static string Decrypt(string FilePath)
        {
            string Result = "";

            byte[] Bytes = System.IO.File.ReadAllBytes(FilePath);

            foreach (byte Cbyte in Bytes)
            {
                // Reverses Encrypt's mapping, e.g. byte 254 gives index 1, the letter a.
                int Index = 255 - (int)Cbyte;

                char Character = _keyListing[Index];

                Result = Result + Character;
            }

            return Result;
        }

        public static bool Encrypt(string Text, string Path)
        {
            bool Result = true;

            Byte[] BytesArray = new Byte[Text.Length];

            int Increase = 0;

            bool Found = false;

            foreach (char CChar in Text)
            {
                int Index = 0;

                Found = false;

                foreach (char KeyChar in _keyListing)
                {
                    // Index is incremented before the comparison, so it ends one past the match's
                    // position; the minus one below corrects for that.
                    Index += 1;

                    if(CChar == KeyChar)
                    {
                        Found = true;

                        break;
                    }
                }

                Increase += 1;

                if(Found)
                {
                    // The first table character, a space, ends with Index 1 and is stored as 255.
                    BytesArray[Increase - 1] = (byte)(255 - (Index - 1));
                }
                else
                {
                    // Stops at the first character not in the table and reports false, though the
                    // write below still runs.
                    Result = false;

                    break;
                }
            }

            try
            {
                System.IO.File.WriteAllBytes(Path, BytesArray);
            }
            catch (Exception errr)
            {
                // A failed write is reported as false instead of throwing.
                Result = false;
            }

            return Result;
        }
    }
}
