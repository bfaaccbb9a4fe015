/*
 * Translates UI text by using the Chinese text itself as the lookup key. LoadLanguage swaps in a
 * whole table, GetCurrentLanguage maps one string, and InitLanguage walks a control tree
 * recursively. For each control, InitLanguage remembers the Chinese source text, so switching
 * language again translates from the Chinese rather than from the previous translation. Call
 * LoadLanguage before InitLanguage for the new language to appear.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace R101_UHFDemo
{
    /// <summary>
    /// 多语言：中文文本作为键，译文表在 Language\xx-XX.txt（每行 中文[TAB]译文）
    /// </summary>
    public static class LanguageHelper
    {
        public enum LanguageType { zh_CN, en_US }

        /// <summary>
        /// Empty for Chinese, so every lookup misses and text comes back unchanged.
        /// </summary>
        private static Dictionary<string, string> table = new Dictionary<string, string>();

        // 每个控件的 {原中文文本, 最后显示的文本}；代码改过的文本作为新的原文
        private static ConditionalWeakTable<Control, string[]> texts = new ConditionalWeakTable<Control, string[]>();

        /// <summary>
        /// 加载语言表，中文不需要表
        /// </summary>
        public static void LoadLanguage(LanguageType type)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            if (type != LanguageType.zh_CN)
            {
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language", type.ToString().Replace('_', '-') + ".txt");
                // A missing file throws here, before the assignment below, so the previous table
                // stays active.
                foreach (string line in File.ReadAllLines(file))
                {
                    int tab = line.IndexOf('\t');
                    // Lines with no tab, or with a tab first, are skipped. The key is trimmed but
                    // the translation is not, and a later duplicate key overwrites an earlier one.
                    if (tab > 0) dict[line.Substring(0, tab).Trim()] = line.Substring(tab + 1);
                }
            }
            table = dict;
        }

        /// <summary>
        /// 中文文本在当前语言下的文本，没有译文时返回原文；首尾空格保留
        /// </summary>
        public static string GetCurrentLanguage(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            string value;
            if (!table.TryGetValue(text.Trim(), out value)) return text;
            // Leading and trailing spaces are carried over: "  连接 " maps to "  " + translation + "
            // ".
            return text.Substring(0, text.Length - text.TrimStart().Length) + value + text.Substring(text.TrimEnd().Length);
        }

        /// <summary>
        /// 按当前语言改写窗体及其标签、按钮、复选/单选框、分组框、选项卡的文字
        /// </summary>
        public static void InitLanguage(Control control)
        {
            if (control is Form || control is Label || control is ButtonBase || control is GroupBox || control is TabPage)
            {
                string[] s = texts.GetValue(control, c => new[] { c.Text, c.Text });
                // Example: the control last showed "Connect", then code set "断开连接"; the two
                // differ, so "断开连接" becomes the new source.
                if (s[1] != control.Text) s[0] = control.Text;
                control.Text = s[1] = GetCurrentLanguage(s[0]);
            }
            // Recursion covers every child, including containers that are not translated
            // themselves; ToolStrip items are not Controls, so this walk never reaches them.
            foreach (Control child in control.Controls)
            {
                InitLanguage(child);
            }
        }
    }
}
