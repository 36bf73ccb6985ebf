/*
 * Supplies the English display labels: two mode names and 31 numbered material names. Each field
 * name also exists in LanCnString, so a label is found in either language by the same name. Adding
 * or renumbering an entry here needs the same change there to keep the two aligned.
 */
using System;


namespace IROTG
{
     class LanEnString
    {
        /// <summary>
        /// English counterparts of the body and object mode labels.
        /// </summary>
        public static String bodyMode = "Body";
        public static String objMode = "Object";

        public static String ess_1 = "Default";
        public static String ess_2 = "Paper";
        public static String ess_3 = "Water";
        public static String ess_4 = "Concrete";
        public static String ess_5 = "Plastic";
        public static String ess_6 = "Glass";
        public static String ess_7 = "Fused silica";
        public static String ess_8 = "Food";
        public static String ess_9 = "Gold";
        /// <summary>
        /// A surface condition follows the material name in parentheses.
        /// </summary>
        public static String ess_10 = "Stainless steel (Polished)";
        public static String ess_11 = "Stainless steel (Oxidation)";
        public static String ess_12 = "Aluminium (Polished)";
        public static String ess_13 = "Aluminium (Oxidation)";
        public static String ess_14 = "Aluminium (Rough)";
        public static String ess_15 = "Aluminium (Anodic oxidation)";
        public static String ess_16 = "Brass (Polished)";
        public static String ess_17 = "Brass (Oxidation)";
        public static String ess_18 = "Ceramic";
        public static String ess_19 = "Copper";
        public static String ess_20 = "Copper (Oxidation)";
        public static String ess_21 = "Iron (Polished)";
        public static String ess_22 = "Iron (Oxidation)";
        public static String ess_23 = "Iron (Rust)";
        /// <summary>
        /// Here and in ess_29 no space precedes the parenthesis, unlike the other entries.
        /// </summary>
        public static String ess_24 = "Coating(Aluminium paint)";
        public static String ess_25 = "Coating(Bronze lacquer)";
        public static String ess_26 = "Sand";
        public static String ess_27 = "Cement";
        public static String ess_28 = "Charcoal";
        public static String ess_29 = "Rubber(Black Color)";
        public static String ess_30 = "Textile";
        public static String ess_31 = "Asphalt";

    }
}
