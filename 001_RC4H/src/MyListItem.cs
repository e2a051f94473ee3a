using System.Windows.Forms;

namespace RC_4H
{
    /// <summary>
    /// What fun_tabcontrl hands back: the grid of the chosen logger and its key.
    /// </summary>
    struct str_dgv
    {
        public DataGridView dgv;
        public int key;
    }

    /// <summary>
    /// A list entry that shows a saved upload's name and keeps its number.
    /// </summary>
    class MyListItem
    {
        public string Name;
        public int Key;

        public MyListItem(string name, int key)
        {
            Name = name;
            Key = key;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
