/*
 * Appends a string to a per-day text file on external storage. Both methods take the same steps:
 * split the date on '/', read its parts as day, month and year, and build the name
 * Melletia_year_month_day.txt inside a Melletia folder. They then create that folder if needed and
 * append the text without adding a line break.
 */
using System;
using System.IO;

namespace SelneNex
{
    class SAVELOG
    {
        public static void SavetoSd(string etSipServer, string date)
                    {

                        // The date needs at least three '/'-separated parts, with the day first.
                        // Fewer parts throw IndexOutOfRangeException.
                        string[] aRr = date.Split(new char[] { '/' });
                         string month = aRr[1];
                         string day = aRr[0];
                         string year = aRr[2];
                         string dteInWords = year + "_" + month + "_" + day;

                        String dir = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + "/Melletia";

                        // CreateDirectory does nothing when the folder already exists, so every
                        // call can make it.
                        Directory.CreateDirectory(dir);

                       string pathToDatabase = System.IO.Path.Combine(dir, "Melletia_" + dteInWords + ".txt");

                        // The true argument opens the file for appending, so calls for the same
                        // day add to one file.
                        using (StreamWriter writer = new StreamWriter(pathToDatabase, true))
                        {
                            writer.Write(etSipServer.ToString());
                        }
                    }

        /// <summary>
        /// Builds the same path as SavetoSd and appends to that .txt file.
        /// </summary>
        public static void SavetoPDF(string etSipServer,string date)
        {

            string[] aRr = date.Split(new char[] { '/' });
            string month = aRr[1];
            string day = aRr[0];
            string year = aRr[2];
            string dteInWords = year + "_" + month + "_" + day;
            String dir = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + "/Melletia";
            Directory.CreateDirectory(dir);

            string pathToDatabase = System.IO.Path.Combine(dir, "Melletia_" + dteInWords + ".txt");

            using (StreamWriter writer = new StreamWriter(pathToDatabase, true))
            {
                writer.Write(etSipServer.ToString());
            }
        }
    }
}
