using System;

namespace SelneNex.Classes
{
    /// <summary>AD date to BS date, written with slashes ("YYYY/MM/DD").</summary>
    public static class ConvertNE
    {
        public static string ConvertEToNWithSlash(DateTime date)
        {
            return NepaliEnglishConverter.ConvertEToN(date);
        }
    }
}
