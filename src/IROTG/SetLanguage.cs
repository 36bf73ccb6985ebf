/*
 * Switches a form's visible text to another language at run time. SetLang sets the thread's UI
 * culture and applies the form's own resource entry under "$this". It then goes through the
 * instance fields of the form type by reflection and applies entries to each field that holds a
 * component. SetText looks up the Text and HeaderText entries for a given name and assigns
 * whichever ones exist.
 */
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
        /// 按语言加载窗体资源中的文本，应用到窗体及其控件、表格列、菜单项
        /// </summary>
        /// <param name="lang">"en" 或 "zh-CHS"</param>
        /// <param name="form">窗体</param>
        /// <param name="formType">窗体类型</param>
        public static void SetLang(string lang, Form form, Type formType)
        {
            CultureInfo culture = new CultureInfo(lang);
            Thread.CurrentThread.CurrentUICulture = culture;
            ComponentResourceManager resources = new ComponentResourceManager(formType);
            SetText(resources, culture, form, "$this");
            //控件、表格列、菜单项都是窗体的字段，按字段名查找文本
            foreach (FieldInfo field in formType.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                object value = field.GetValue(form);
                if (value is IComponent)
                {
                    SetText(resources, culture, value, field.Name);
                }
            }
        }

        private static void SetText(ComponentResourceManager resources, CultureInfo culture, object value, string name)
        {
            foreach (string property in new[] { "Text", "HeaderText" })
            {
                // Keys follow the designer's naming, so a field named okButton is looked up as
                // "okButton.Text". GetString falls back to parent and neutral resources when the
                // culture has no entry, and returns null when none has it.
                string text = resources.GetString(name + "." + property, culture);
                if (text != null)
                {
                    value.GetType().GetProperty(property).SetValue(value, text);
                }
            }
        }
    }
}
