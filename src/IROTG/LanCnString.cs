/*
 * Supplies the Chinese display labels: two measurement-mode names and 31 material names, ess_1 to
 * ess_31. The field names match LanEnString one for one, so the same member name gives either
 * language's label for a given mode or material.
 */
using System;

namespace IROTG
{
    class LanCnString
    {
        /// <summary>
        /// Label for body-temperature mode; objMode below labels object mode.
        /// </summary>
        public static String bodyMode = "体温";
        public static String objMode = "物体";

        /// <summary>
        /// Numbering starts at 1 with the default entry and runs to 31 without gaps.
        /// </summary>
        public static String ess_1 = "默认";
        public static String ess_2 = "纸张";
        public static String ess_3 = "水";
        public static String ess_4 = "混凝土";
        public static String ess_5 = "塑料";
        public static String ess_6 = "玻璃";
        public static String ess_7 = "熔融石英";
        public static String ess_8 = "食品";
        public static String ess_9 = "黄金";
        public static String ess_10 = "不锈钢（抛光）";
        public static String ess_11 = "不锈钢（氧化）";
        public static String ess_12 = "铝（抛光）";
        public static String ess_13 = "铝（氧化）";
        public static String ess_14 = "铝（粗糙）";
        public static String ess_15 = "铝（阳极氧化）";
        public static String ess_16 = "黄铜（抛光）";
        public static String ess_17 = "黄铜（氧化）";
        public static String ess_18 = "陶瓷";
        public static String ess_19 = "铜（抛光）";
        public static String ess_20 = "铜（氧化）";
        public static String ess_21 = "铁（抛光）";
        public static String ess_22 = "铁（氧化）";
        public static String ess_23 = "铁（生锈）";
        /// <summary>
        /// These and ess_29 use ASCII parentheses, while the other qualified names use full-width
        /// ones.
        /// </summary>
        public static String ess_24 = "涂料(铝粉漆)";
        public static String ess_25 = "涂料(青铜漆)";
        public static String ess_26 = "沙子";
        public static String ess_27 = "水泥";
        public static String ess_28 = "木炭";
        public static String ess_29 = "橡胶(黑色)";
        public static String ess_30 = "纺织品";
        public static String ess_31 = "沥青";
    }
}
