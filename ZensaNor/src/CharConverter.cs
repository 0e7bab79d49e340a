/*
 * Replaces known English interface words and a few kanji unit words with kana from a fixed table,
 * walking a form's control tree. toHiragana rewrites each control's text and, when given, its
 * tooltip. Menu strips are handed to convertToHiragana, which also descends into every drop-down
 * level. Text missing from the table is left as it is.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZensaNor
{
    /// <summary>
    /// ひらがなモード (-H) で画面の文字をかなにする。表にない文字はそのまま
    /// </summary>
    public static class CharConverter
    {
        private static readonly Dictionary<string, string> table = new Dictionary<string, string>
        {
            { "File", "ファイル" }, { "Open...", "ひらく" }, { "Save", "ほぞん" }, { "Save As...", "なまえをつけてほぞん" },
            { "Exit", "おわる" }, { "Edit", "へんしゅう" }, { "Undo", "もとにもどす" }, { "Run", "じっこう" },
            { "Help", "ヘルプ" }, { "Clear", "けす" }, { "Delete", "さくじょ" }, { "Insert", "そうにゅう" },
            { "Speed", "はやさ" }, { "Time", "じかん" }, { "Port", "ポート" }, { "Brake", "ブレーキ" },
            { "Direction", "むき" }, { "Angle", "かくど" }, { "On", "つける" }, { "Off", "けす" },
            { "Test", "テスト" }, { "OK", "OK" }, { "Cancel", "キャンセル" }, { "Main", "メイン" },
            { "秒", "びょう" }, { "度", "ど" }, { "時間", "じかん" }, { "分", "ふん" },
        };

        /// <summary>
        /// Every "&amp;" is removed before the lookup, so "&amp;File" matches "File" and comes back
        /// as "ファイル" with no mnemonic. Text that is null or unmatched comes back unchanged, with
        /// any "&amp;" still in it.
        /// </summary>
        private static string convert(string text)
        {
            string kana;
            return text != null && table.TryGetValue(text.Replace("&", ""), out kana) ? kana : text;
        }

        /// <summary>
        /// Depth-first recursion that passes the same ToolTip down to every child. Menu items are
        /// not in Controls, so a MenuStrip's items need the separate pass.
        /// </summary>
        public static void toHiragana(Control root, ToolTip tip = null)
        {
            root.Text = convert(root.Text);
            if (tip != null) tip.SetToolTip(root, convert(tip.GetToolTip(root)));
            MenuStrip menu = root as MenuStrip;
            if (menu != null)
                foreach (ToolStripItem item in menu.Items) convertToHiragana(item);
            foreach (Control c in root.Controls) toHiragana(c, tip);
        }

        public static void convertToHiragana(ToolStripItem item)
        {
            item.Text = convert(item.Text);
            item.ToolTipText = convert(item.ToolTipText);
            ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
            if (dropDown != null)
                foreach (ToolStripItem child in dropDown.DropDownItems) convertToHiragana(child);
        }
    }
}
