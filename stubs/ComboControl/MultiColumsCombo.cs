// Stand-in for ComboControl.MultiColumsCombo (a third-party multi-column combo box, not served by
// NuGet): a text box with a drop button (or the Down key); the drop-down lists the rows of a DataTable in the columns
// of DropMember under the captions of DropHeader, filtered by the typed text on FilterField.
// Picking a row sets TextValue (DisplayMember), SelectedValue (ValueMember) and SelectedIndex and
// raises SelectedIndexChange. Only what 005 calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ComboControl
{
    public delegate void SelectedIndexChangeDelegate();

    /// <summary>Pairs of strings: (caption, -), (column, width) or (column, -).</summary>
    public class ComboFieldList : List<string[]>
    {
        public void Add(string name, string value)
        {
            Add(new string[] { name, value });
        }
    }

    public class MultiColumsCombo : UserControl
    {
        public TextBox textBox1;
        private readonly Button _dropButton = new Button();
        private readonly ListView _list = new ListView();
        private readonly ToolStripDropDown _drop = new ToolStripDropDown();
        private int _selectedIndex = -1;
        private object _selectedValue;
        private bool _settingText;

        public MultiColumsCombo()
        {
            DropHeader = new ComboFieldList();
            DropMember = new ComboFieldList();
            FilterField = new ComboFieldList();
            DropHeight = 130;
            DropWidth = -1;
            textBox1 = new TextBox();
            textBox1.Dock = DockStyle.Fill;
            textBox1.TextChanged += TextBox1_TextChanged;
            textBox1.KeyDown += TextBox1_KeyDown;
            _dropButton.Dock = DockStyle.Right;
            _dropButton.Width = 20;
            _dropButton.Text = "v";
            _dropButton.Click += (s, e) => ShowDrop(_selectedIndex < 0 && textBox1.Text.Length > 0);
            Controls.Add(textBox1);
            Controls.Add(_dropButton);
            _list.View = View.Details;
            _list.FullRowSelect = true;
            _list.MultiSelect = false;
            _list.HideSelection = false;
            _list.ItemActivate += (s, e) => PickListed();
            _list.MouseClick += (s, e) => PickListed();
            ToolStripControlHost host = new ToolStripControlHost(_list);
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            _drop.Padding = Padding.Empty;
            _drop.Items.Add(host);
            Height = textBox1.Height;
        }

        public event SelectedIndexChangeDelegate SelectedIndexChange;

        public object DataSource { get; set; }
        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
        public ComboFieldList DropHeader { get; private set; }
        public ComboFieldList DropMember { get; private set; }
        public ComboFieldList FilterField { get; private set; }
        public int DropHeight { get; set; }
        /// <summary>Width of the drop-down; -1 is the width of the control.</summary>
        public int DropWidth { get; set; }

        private DataTable Table
        {
            get
            {
                DataTable table = DataSource as DataTable;
                if (table == null && DataSource is DataView) table = ((DataView)DataSource).Table;
                return table;
            }
        }

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set { Select(value, false); }
        }

        public object SelectedValue
        {
            get { return _selectedValue; }
            set { SetSelectedValue(value); }
        }

        /// <summary>The displayed text. Setting it selects the row it names, ignoring case.</summary>
        public string TextValue
        {
            get { return textBox1.Text; }
            set { textBox1.Text = value; }
        }

        public void SetSelectedIndex(int index)
        {
            Select(index, true);
        }

        public void SetTextValue(string text)
        {
            TextValue = text;
        }

        public void SetSelectedValue(object value)
        {
            DataTable table = Table;
            if (table == null || value == null || string.IsNullOrEmpty(ValueMember)) return;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                if (Equals(table.Rows[i][ValueMember], value) || table.Rows[i][ValueMember].ToString() == value.ToString())
                {
                    Select(i, true);
                    return;
                }
            }
        }

        private void Select(int index, bool raise)
        {
            DataTable table = Table;
            if (table == null || index < 0 || index >= table.Rows.Count)
            {
                _selectedIndex = -1;
                _selectedValue = null;
                return;
            }
            DataRow row = table.Rows[index];
            _selectedIndex = index;
            _selectedValue = string.IsNullOrEmpty(ValueMember) ? null : row[ValueMember];
            _settingText = true;
            textBox1.Text = string.IsNullOrEmpty(DisplayMember) ? "" : row[DisplayMember].ToString();
            _settingText = false;
            if (raise && SelectedIndexChange != null) SelectedIndexChange();
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            if (_settingText) return;
            DataTable table = Table;
            int found = -1;
            if (table != null && !string.IsNullOrEmpty(DisplayMember))
            {
                for (int i = 0; i < table.Rows.Count && found < 0; i++)
                {
                    if (string.Equals(table.Rows[i][DisplayMember].ToString(), textBox1.Text, StringComparison.OrdinalIgnoreCase)) found = i;
                }
            }
            _selectedIndex = found;
            _selectedValue = found < 0 || string.IsNullOrEmpty(ValueMember) ? null : table.Rows[found][ValueMember];
        }

        private void TextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                ShowDrop(_selectedIndex < 0 && textBox1.Text.Length > 0);
                if (_list.Items.Count > 0)
                {
                    _list.Items[0].Selected = true;
                    _list.Focus();
                }
            }
        }

        /// <summary>
        /// Opens the list; filtered (when the typed text names no row) keeps the rows whose
        /// FilterField columns hold the typed text.
        /// </summary>
        private void ShowDrop(bool filtered)
        {
            DataTable table = Table;
            if (table == null) return;
            _list.BeginUpdate();
            _list.Columns.Clear();
            _list.Items.Clear();
            for (int c = 0; c < DropMember.Count; c++)
            {
                int width;
                if (!int.TryParse(DropMember[c][1], out width)) width = 100;
                _list.Columns.Add(c < DropHeader.Count ? DropHeader[c][0] : DropMember[c][0], width);
            }
            string typed = textBox1.Text;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataRow row = table.Rows[i];
                if (filtered && FilterField.Count > 0)
                {
                    bool match = false;
                    foreach (string[] field in FilterField)
                    {
                        match |= row[field[0]].ToString().IndexOf(typed, StringComparison.OrdinalIgnoreCase) >= 0;
                    }
                    if (!match) continue;
                }
                ListViewItem item = new ListViewItem();
                item.Tag = i;
                for (int c = 0; c < DropMember.Count; c++)
                {
                    string text = row[DropMember[c][0]].ToString();
                    if (c == 0) item.Text = text;
                    else item.SubItems.Add(text);
                }
                _list.Items.Add(item);
            }
            _list.EndUpdate();
            _list.RightToLeft = RightToLeft;
            _list.Font = Font;
            _list.Size = new Size(DropWidth < 0 ? Width : DropWidth, DropHeight);
            if (_list.Items.Count > 0) _drop.Show(this, new Point(0, Height));
            else _drop.Close();
        }

        private void PickListed()
        {
            if (_list.SelectedItems.Count == 0) return;
            int index = (int)_list.SelectedItems[0].Tag;
            _drop.Close();
            Select(index, true);
            textBox1.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _drop.Dispose();
            base.Dispose(disposing);
        }
    }
}
