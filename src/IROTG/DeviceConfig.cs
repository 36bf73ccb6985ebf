/*
 * Shares device state (limits, mode, version, calibration, chart bounds) through public static
 * fields, so every part of the program reads and writes one copy with no locking.
 */
using System;
using System.Collections.Generic;

namespace IROTG
{
    public class DeviceConfig
    {
        //正常读取的温度范围  -40-125
        public static double highest = 125;//最高允许的读值
        public static double lowest = -40;//最低允许的读值

        public static int workMode = 0;

        public static String devVersion = "";
        public static String essValue = "";//发射率

        /// <summary>
        /// One shared dictionary that starts empty; keys are strings.
        /// </summary>
        public static Dictionary<String, double> calibMap = new Dictionary<string, double>();//标定因子

        //曲线图，用于显示数据上下限
        public static double dataMax = 0;//曲线图最大值
        public static double dataMin = 0;//曲线图最小值
        public static double shang = 0;
        public static double xia = 0;

        public static String data1;
    }
}
