/*
 * Keeps each device command's text in a public static string field; since the fields are not
 * readonly, any code can change a command for every caller.
 */
using System;

namespace IROTG
{
    class CMD
    {

        public static string versionCmd = "Version";
        public static string unitCmd = "ReadUnitTemp";
        public static string workModeCmd = "ReadWorkMode";
        public static string CalibCmd = "ReadCalib>";
        public static string ReadTempCmd = "ReadTemp";
        public static string EmissivityCmd = "Client_Read_Emissivity";
        /// <summary>
        /// Six calibration reads cover index pairs 5-6 through 55-56, stepping by ten.
        /// </summary>
        public static string ReadCalib5_6 = "Read_S_Calib5-6";
        public static string ReadCalib15_16 = "Read_S_Calib15-16";
        public static string ReadCalib25_26 = "Read_S_Calib25-26";
        public static string ReadCalib35_36 = "Read_S_Calib35-36";
        public static string ReadCalib45_46 = "Read_S_Calib45-46";
        public static string ReadCalib55_56 = "Read_S_Calib55-56";


    }
}
