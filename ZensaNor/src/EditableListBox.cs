/*
 * Keeps a list box of tab-separated rows "number, value, name" where each row's number is its
 * position minus one; every method needs an index above 0, so position 0 is never moved, removed
 * or edited. Edits rebuild the affected strings and reselect.
 */
using System;
using System.Windows.Forms;

namespace ZensaNor
{
  class EditableListBox : ListBox
  {
    /*
     *  書き換え可能ＬｉｓｔＢｏｘ
     */
    public void selectedItemUp()
    {
      //リストボックスで選択されているアイテムを調べます
      if (    SelectedIndex > 0)
      {
        // Moves the selected row up one place numbered index0-1, then renumbers the row it
        // displaced; selecting 3 gives row 2 labelled 1 and row 3 labelled 2.
        int index1 = SelectedIndex;
        int index0 = index1 - 1;

        {
          Object o = Items[SelectedIndex];
          Items.RemoveAt(index1);
          string[] sa = o.ToString().Split('\t');
          string s = (index0 - 1).ToString() + "\t" + sa[1] + "\t" + sa[2];
          Items.Insert(index0, s);
        }
        {
          Object o = Items[index1];
          Items.RemoveAt(index1);
          string[] sa = o.ToString().Split('\t');
          string s = (index1 - 1).ToString() + "\t" + sa[1] + "\t" + sa[2];
          Items.Insert(index1, s);
        }


        SetSelected(index0, true);
      }
    }

    public void selectedItemDown()
    {
      if (SelectedIndex > 0 && SelectedIndex < Items.Count - 1)
      {
        int index1 = SelectedIndex;
        // After the removal, inserting at index1+1 puts the row below its neighbour; selecting 2
        // gives row 3 labelled 2 and row 2 labelled 1.
        int index0 = index1 + 1;

        {
          Object o = Items[SelectedIndex];
          Items.RemoveAt(index1);
          string[] sa = o.ToString().Split('\t');
          string s = (index0 - 1).ToString() + "\t" + sa[1] + "\t" + sa[2];
          Items.Insert(index0, s);
        }
        {
          Object o = Items[index1];
          Items.RemoveAt(index1);
          string[] sa = o.ToString().Split('\t');
          string s = (index1 - 1).ToString() + "\t" + sa[1] + "\t" + sa[2];
          Items.Insert(index1, s);
        }
        SetSelected(index0, true);
      }
    }
    public void selectedItemRemove()
    {
      int index = this.SelectedIndex ;
      if (index > 0)
      {
        Items.RemoveAt(index);
        // Each later row has shifted up one, so its number becomes i-1; rows need at least three
        // tab-separated fields.
        for (int i = index; i < Items.Count; i++)
        {
          string[] sa = Items[i].ToString().Split('\t');
          string s = (i - 1) + "\t" + sa[1] + "\t" + sa[2];

          Items.RemoveAt(i);
          Items.Insert(i,s);

        }
        if (Items.Count > 2)
        {
          // Keeps the selection in range when the last row was removed.
          if (index >= Items.Count) index--;
          SetSelected(index, true);
        }
      }
    }
    public void selectedItemModify(string text)
    {
      int index = this.SelectedIndex;
      if (index > 0)
      {
        //名称+値
        string[] sa = this.SelectedItem.ToString().Split('\t');
        Items.RemoveAt(index);

        // Only the name field changes; number and value stay.
        string s = sa[0] + "\t" + sa[1] +"\t" + text;
        Items.Insert(index, s);

        
        this.SetSelected(index, true);
      }
    }
    /// <summary>
    /// 名称+値を登録
    /// </summary>
    /// <param name="name">名称</param>
    /// <param name="value">値</param>
    public void registerItem(string name, uint value)
    {
      int x = Items.Count - 1;
      // Writes the value as eight lowercase hex digits, so 255 gives 000000ff.
      string s = x + "\t" + value.ToString("x8") + "\t" + name;

      Items.Add(s);
    }
    public void test()
    {
      int x = Items.IndexOf(this.SelectedItem);
    }
  }
}
