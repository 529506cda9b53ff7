/*
 * Runs one console command, chosen by the first argument compared without case. The commands empty
 * the preview folder, start the main program with an optional password, print help or version
 * text, or delete every stored hidden file named in the link list. Both folder paths are built
 * once from this executable's own location. Outcomes are reported as console messages.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
namespace CCFH
{
    class Program
    {
        /// <summary>
        /// Lowercases the executable path and cuts out this executable's file name, leaving its
        /// folder with a trailing backslash. For an executable in C:\Tools\ this gives
        /// c:\tools\Selrator\CC File Hidden\Preview\.
        /// </summary>
        static string PreviewPath = Application.ExecutablePath.ToLower().Replace("ccfh.exe", "") + @"Selrator\CC File Hidden\Preview\";
        /// <summary>
        /// Link list shared with the main program. Each non-blank line is a record whose second
        /// ';'-separated field is the path of a stored hidden file, as delall reads it.
        /// </summary>
        static string Linker = Application.ExecutablePath.ToLower().Replace("ccfh.exe", "") + @"Selrator\CC File Hidden\Linking.beldavel";
        static void Main(string[] args)
        {
            // Stays empty when no argument was given, so the switch falls through to default.
            string param = "";
            try
            {
                param = args[0];
            }
            catch (Exception er)
            {
                Console.WriteLine("Command not found.");
            }
            switch (param.ToLower())
            {
                case "clearpreviews":
                    try
                    {
                        Console.WriteLine("Executing the command...");
                        // Only files directly in the folder are removed. The first delete that
                        // throws stops the loop, so the later files stay and the error message is
                        // printed.
                        foreach (string Picture in Directory.GetFiles(PreviewPath))
                        {
                            File.Delete(Picture);
                        }
                        Console.WriteLine("Executed command successfully.");
                    }
                    catch (Exception oth)
                    {
                        Console.WriteLine("Error occured while executing the command.");
                    }
                    break;
                case "open":
                    try
                    {
                        Console.WriteLine("Executing the command...");
                        // Everything after the command word is rejoined into one argument string
                        // for the main program, whose Main joins its arguments the same way and
                        // compares the result with the stored password.
                        if (args.Length > 1)
                        {
                            // i counts from 1, so the command word itself is skipped. For example,
                            // args open, my, pass give "my pass " and then "my pass" once the
                            // trailing space is removed.
                            int i = 0;
                            string param2 = "";
                            foreach (string param_collect in args)
                            {
                                i += 1;
                                if (i > 1)
                                {
                                    param2 += (param_collect + " ");
                                }
                            }
                            param2 = param2.Remove(param2.Length - 1, 1);
                            // The program is started by bare file name, not through the folder
                            // used for the two paths above.
                            Process.Start("CC File Hidden.exe", param2);
                        }
                        else
                        {
                            Process.Start("CC File Hidden.exe");
                        }
                        Console.WriteLine("Executed command successfully.");
                    }
                    catch (Exception er)
                    {
                        Console.WriteLine("Error occurred while executing the command.");
                    }
                    break;
                case "help":
                    Console.WriteLine("CCFH Commands");
                    Console.WriteLine("-------------");
                    Console.WriteLine("");
                    Console.WriteLine("CCFH ClearPreviews - Quickly clears preview files stored in the system. Make sure that no program is using the preview files while this command is executing.");
                    Console.WriteLine("CCFH Help - Shows the reference or manual for the Commands that can be used in CCFH.");
                    Console.WriteLine("CCFH Open - Opens CC File Hidden.");
                    Console.WriteLine("CCFH Open [PASSWORD] - Opens CC File Hidden immediately to the Home.");
                    Console.WriteLine("CCFH -Version - Reveals the current version and the edition of CCFH you are using currently.");
                    Console.WriteLine("CCFH Delall - Deletes each and every file in CCFH.");
                    break;
                case "-version":
                    Console.WriteLine("CC File Hidden Professional 2016");
                    Console.WriteLine("2.1.0.0c - Compact");
                    break;
                case "delall":
                    Console.WriteLine("ARE YOU SURE... THIS WILL DELETE ALL OF YOUR IMPORTANT FILES STORED INSIDE CCFH? TYPE \"Y\" FOR YES \"N\" FOR NO.");
                    string conf = Console.ReadLine();
                    // ToUpper makes "y" count as yes too; any other answer leaves every file and
                    // the list untouched.
                    if (conf.ToUpper() == "Y")
                    {
                        Console.WriteLine("Please wait...");
                        string[] lines = File.ReadAllLines(Linker);
                        string kept = ""; // the records of the files that could not be deleted
                        foreach (string line in lines)
                        {
                            if (line.Trim() != "")
                            {
                                // Only the stored copy named in the second field is deleted; the
                                // original path in the first field is not touched.
                                string storedPath = line.Split(';')[1];
                                try
                                {
                                    // File.Delete does not throw for a file that is already gone,
                                    // so such records are dropped from the list as well.
                                    File.Delete(storedPath);
                                }
                                catch (Exception r)
                                {
                                    // Records that failed are kept so the list still points at the
                                    // files that remain. The leading newline makes the rewritten
                                    // file start with a blank line, which the readers of the list
                                    // here skip.
                                    kept += "\n" + line;
                                }
                            }
                        }
                        try
                        {
                            // Replaces the link list with only the kept records, so after a full
                            // success the file is empty.
                            File.WriteAllText(Linker, kept);
                            // Success is reported only when no record had to be kept.
                            Console.WriteLine(kept == "" ? "Executed Command Successfully." : "Error occured while executing the command.");
                        }
                        catch (Exception ed)
                        {
                            Console.WriteLine("Error occured while executing the command.");
                        }
                    }
                    else
                    {
                        Console.WriteLine("Command Execution Interrupted.");
                    }
                    break;
                default:
                    Console.WriteLine("Command not found.");
                    break;
            }
        }
    }
}
