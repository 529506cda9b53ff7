/*
 * Declares two ways of presenting a file size: all available values, or the most appropriate one.
 */
using CC_File_Hidden.First_Time;
using Microsoft.Win32;
using NReco.VideoConverter;
using System.Drawing.Imaging;
using System.Security;
using System.Security.Cryptography;
using System.Windows.Forms;
using TagLib;

namespace CC_File_Hidden.Software
{
    public enum FileSizeFormats
    {
        AllAvailableValues = 0,
        MostAppropriate
    }
}
