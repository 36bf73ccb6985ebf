/*
 * Holds the static flags shared between forms, plus helpers used around temperature readings.
 * PreventForCurrentThread and RestoreForCurrentThread are meant to be used as a pair: one keeps
 * the system (and optionally the display) awake, the other clears that request. GetMaxData,
 * GetMinData and GetAvgData take a new reading and the text currently shown on screen, then return
 * the updated value as a string rounded to two decimals.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace IROTG
{
    /// <summary>
    /// 公共配置与工具方法
    /// </summary>
    public class PublicConfig
    {
        /// <summary>
        /// 设备是否已打开
        /// </summary>
        public static bool isOpenDevice = false;
        /// <summary>
        /// 是否读取温度
        /// </summary>
        public static bool isRead = false;
        /// <summary>
        /// 是否正在设置发射率
        /// </summary>
        public static bool isSetess = false;

        /// <summary>
        /// The return value, the previous execution state, is ignored by SetExecutionState.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern uint SetThreadExecutionState(uint esFlags);

        private const uint ES_SYSTEM_REQUIRED = 0x00000001;
        private const uint ES_DISPLAY_REQUIRED = 0x00000002;
        /// <summary>
        /// ES_CONTINUOUS makes the requested state persist until the next call, rather than only
        /// resetting the idle timer once.
        /// </summary>
        private const uint ES_CONTINUOUS = 0x80000000;

        /// <summary>
        /// 阻止系统休眠，includeDisplay 为 true 时同时阻止息屏
        /// </summary>
        /// <param name="includeDisplay"></param>
        public static void PreventForCurrentThread(bool includeDisplay)
        {
            // With includeDisplay true the flags combine to 0x80000003; with false they combine to
            // 0x80000001.
            SetExecutionState(ES_CONTINUOUS | ES_SYSTEM_REQUIRED | (includeDisplay ? ES_DISPLAY_REQUIRED : 0));
        }
        /// <summary>
        /// 恢复系统休眠与息屏
        /// </summary>
        public static void RestoreForCurrentThread()
        {
            // Passing ES_CONTINUOUS alone clears the system and display requirements set earlier.
            SetExecutionState(ES_CONTINUOUS);
        }

        private static void SetExecutionState(uint state)
        {
            // Catching these exceptions lets the program keep running where kernel32 or the entry
            // point cannot be loaded; the request is then silently skipped.
            try
            {
                SetThreadExecutionState(state);
            }
            catch (DllNotFoundException)
            {
                //没有 kernel32 的系统不做处理
            }
            catch (EntryPointNotFoundException)
            {
            }
        }
        /// <summary>
        /// 是否为数字
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsNum(string str)
        {
            // Accepts an optional sign, digits, and an optional fraction, such as "-12.5"; rejects
            // ".5", "1." and "1e3".
            return !string.IsNullOrEmpty(str) && Regex.IsMatch(str, @"^[+-]?\d+(\.\d+)?$");
        }
        /// <summary>
        /// 是否可转换为 double
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsDouble(string str)
        {
            double d;
            // Uses the current culture, so it can accept forms IsNum rejects, such as exponents.
            return double.TryParse(str, out d);
        }
        /// <summary>
        /// 转换为保留两位小数的 double
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static double GetDoubleFormat(string str)
        {
            // double.Parse throws on text it cannot parse, so callers should check it first; by
            // default Math.Round rounds exact midpoints to even, so 0.125 becomes 0.12.
            return Math.Round(double.Parse(str), 2);
        }
        /// <summary>
        /// 去掉显示文本中的单位，"wait" 时返回 null
        /// </summary>
        /// <param name="shownText"></param>
        /// <returns></returns>
        private static string GetShownValue(string shownText)
        {
            // Any text that still fails to parse after the unit is removed yields null, which
            // callers treat as having no earlier value.
            string val = shownText.Replace("°C", "").Replace("°F", "");
            return IsDouble(val) ? val : null;
        }
        /// <summary>
        /// 获取最大值
        /// </summary>
        /// <param name="newData">新数据</param>
        /// <param name="shownText">界面显示的最大值</param>
        /// <returns></returns>
        public static string GetMaxData(string newData, string shownText)
        {
            string old = GetShownValue(shownText);
            // For example, a new reading of "25.456" against a shown "24.1°C" returns "25.46".
            if (old == null || GetDoubleFormat(newData) > GetDoubleFormat(old))
            {
                return GetDoubleFormat(newData).ToString();
            }
            return GetDoubleFormat(old).ToString();
        }
        /// <summary>
        /// 获取最小值
        /// </summary>
        /// <param name="newData">新数据</param>
        /// <param name="shownText">界面显示的最小值</param>
        /// <returns></returns>
        public static string GetMinData(string newData, string shownText)
        {
            string old = GetShownValue(shownText);
            // A missing earlier value makes the new reading the minimum.
            if (old == null || GetDoubleFormat(newData) < GetDoubleFormat(old))
            {
                return GetDoubleFormat(newData).ToString();
            }
            return GetDoubleFormat(old).ToString();
        }
        /// <summary>
        /// 获取平均值
        /// </summary>
        /// <param name="newData">新数据</param>
        /// <param name="shownText">界面显示的平均值</param>
        /// <param name="count">此前的数据个数</param>
        /// <returns></returns>
        public static string GetAvgData(string newData, string shownText, int count)
        {
            string old = GetShownValue(shownText);
            if (old == null || count <= 0)
            {
                return GetDoubleFormat(newData).ToString();
            }
            // This is a running mean built from the rounded shown average; for example, a shown 20
            // with count 3 and a new 24 gives (60+24)/4 = 21.
            return Math.Round((double.Parse(old) * count + double.Parse(newData)) / (count + 1), 2).ToString();
        }
        /// <summary>
        /// 获取当前时间
        /// </summary>
        /// <returns></returns>
        public static string GetTime()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
        /// <summary>
        /// 获取曲线点的时间标签
        /// </summary>
        /// <returns></returns>
        public static string GetMille()
        {
            return DateTime.Now.ToString("HH:mm:ss.fff");
        }
        /// <summary>
        /// 获取文件行数
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static int GetFileRowNum(string path)
        {
            if (!File.Exists(path))
            {
                return 0;
            }
            // Reads the whole file into memory to count its lines; a missing file counts as 0.
            return File.ReadAllLines(path).Length;
        }
    }
}
