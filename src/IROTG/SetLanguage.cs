using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace TEMPer
{
    /// <summary>
    /// 切换界面语言
    /// </summary>
    public class SetLanguage
    {
        /// <summary>
        /// 按语言加载窗体资源，并应用到窗体及其全部控件
        /// </summary>
        /// <param name="lang">"en" 或 "zh-CHS"</param>
        /// <param name="form">窗体</param>
        /// <param name="formType">窗体类型</param>
        public static void SetLang(string lang, Form form, Type formType)
        {
            CultureInfo culture = new CultureInfo(lang);
            Thread.CurrentThread.CurrentUICulture = culture;
            ComponentResourceManager resources = new ComponentResourceManager(formType);
            resources.ApplyResources(form, "$this", culture);
            //控件、表格列、菜单项都是窗体的字段，按字段名应用资源
            foreach (FieldInfo field in formType.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                object value = field.GetValue(form);
                if (value is Component)
                {
                    resources.ApplyResources(value, field.Name, culture);
                }
            }
        }
    }
}
