// Stand-in for the DevExpress WinForms controls, written from this program's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor: an editor's Properties, or a grid column's ColumnEdit.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        int initCount;
        bool readOnly, autoHeight = true, allowFocused = true;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            Appearance.Changed += (s, e) => OnPropertiesChanged();
        }

        public string Name { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get { return autoHeight; } set { autoHeight = value; } }
        public bool AllowFocused { get { return allowFocused; } set { allowFocused = value; } }
        public DefaultBoolean AllowNullInput { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;

        /// <summary>Raised (outside BeginInit/EndInit) when a setting changes that the editor shows.</summary>
        internal event EventHandler PropertiesChanged;

        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit() { if (initCount > 0 && --initCount == 0) OnPropertiesChanged(); }

        protected internal void OnPropertiesChanged()
        {
            if (initCount == 0 && PropertiesChanged != null) PropertiesChanged(this, EventArgs.Empty);
        }

        /// <summary>Asks the EditValueChanging handlers; false when one cancelled. A handler may replace e.NewValue.</summary>
        protected internal virtual bool RaiseEditValueChanging(object sender, ChangingEventArgs e)
        {
            if (EditValueChanging != null) EditValueChanging(sender, e);
            return !e.Cancel;
        }

        protected internal virtual void RaiseEditValueChanged(object sender, EventArgs e)
        {
            if (EditValueChanged != null) EditValueChanged(sender, e);
        }

        /// <summary>The text shown for a value with these settings.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            return DisplayFormat.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength; bool useSystemPasswordChar;
        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
            NullText = "";
        }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public MaskProperties Mask { get; private set; }
        public bool UseSystemPasswordChar { get { return useSystemPasswordChar; } set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public string NullText { get; set; }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText ?? "";
            if (DisplayFormat.IsEmpty && Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask)
                && (Mask.MaskType == MaskType.Numeric || Mask.MaskType == MaskType.DateTime || Mask.MaskType == MaskType.None))
            {
                var f = editValue as IFormattable;
                // the mask "P" shows the value as it is (50 as 50 %), "p" as a fraction (0.5 as 50 %), as .NET does
                if (f != null && Mask.EditMask[0] == 'P' && !(editValue is DateTime)) f = Convert.ToDecimal(editValue) / 100;
                if (f != null)
                {
                    try { return f.ToString(Mask.EditMask, null); } catch (FormatException) { }
                }
            }
            return base.GetDisplayText(editValue);
        }
    }

    /// <summary>
    /// A memo edit in this stub has only the settings of a text edit, while DevExpress's
    /// RepositoryItemMemoEdit adds memo settings of its own, such as WordWrap and ScrollBars.
    /// </summary>
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
        }
        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public int ActionButtonIndex { get; set; }
        public event ButtonPressedEventHandler ButtonClick;

        protected internal virtual void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (ButtonClick != null) ButtonClick(sender, e);
        }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public event OpenLinkEventHandler OpenLink;
        protected internal void RaiseOpenLink(object sender, OpenLinkEventArgs e) { if (OpenLink != null) OpenLink(sender, e); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool PopupSizeable { get; set; }
        public bool ShowPopupShadow { get; set; }
        public event CloseUpEventHandler CloseUp;
        protected internal void RaiseCloseUp(object sender, CloseUpEventArgs e) { if (CloseUp != null) CloseUp(sender, e); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() : this(new ComboBoxItemCollection()) { }
        protected RepositoryItemComboBox(ComboBoxItemCollection items)
        {
            ItemsCore = items;
            items.CollectionChanged += (s, e) => OnPropertiesChanged();
            DropDownRows = 7;
        }
        internal ComboBoxItemCollection ItemsCore;
        public ComboBoxItemCollection Items { get { return ItemsCore; } }
        public int DropDownRows { get; set; }
        public bool Sorted { get; set; }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() : base(new ImageComboBoxItemCollection()) { }
        public new ImageComboBoxItemCollection Items { get { return (ImageComboBoxItemCollection)ItemsCore; } }

        public override string GetDisplayText(object editValue)
        {
            var item = Items.GetItem(editValue);
            return item != null ? item.Description : base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        public RepositoryItemLookUpEditBase() { DropDownRows = 7; }

        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public int DropDownRows { get; set; }
        public int PopupWidth { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }

        /// <summary>The rows of the data source as a list (a DataTable gives its default view).</summary>
        internal IList GetRows()
        {
            object ds = dataSource;
            if (ds is DataSet) ds = ((DataSet)ds).Tables.Count > 0 ? ((DataSet)ds).Tables[0] : null;
            if (ds is IListSource) return ((IListSource)ds).GetList();
            return ds as IList;
        }

        /// <summary>The value of a row's field (a member name; the row itself when the name is empty).</summary>
        internal static object GetField(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            var drv = row as DataRowView;
            if (drv != null) return drv.Row.Table.Columns.Contains(member) ? drv[member] : null;
            var prop = TypeDescriptor.GetProperties(row)[member];
            return prop != null ? prop.GetValue(row) : null;
        }

        /// <summary>Index of the row whose ValueMember field equals the value, or -1.</summary>
        internal int FindRowIndex(object value)
        {
            var rows = GetRows();
            if (rows == null || value == null || value is DBNull) return -1;
            for (int i = 0; i < rows.Count; i++)
                if (ValueHelper.SameValue(GetField(rows[i], valueMember), value)) return i;
            return -1;
        }

        public override string GetDisplayText(object editValue)
        {
            int i = FindRowIndex(editValue);
            if (i < 0) return editValue == null || editValue is DBNull ? (NullText ?? "") : Convert.ToString(editValue);
            return DisplayFormat.GetDisplayText(GetField(GetRows()[i], displayMember));
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit()
        {
            Columns = new LookUpColumnInfoCollection();
            Columns.CollectionChanged += (s, e) => OnPropertiesChanged();
            ShowHeader = ShowFooter = true;
        }
        public LookUpColumnInfoCollection Columns { get; private set; }
        public bool ShowHeader { get; set; }
        public bool ShowFooter { get; set; }
        /// <summary>The settings themselves (DX lets code write lookUp.Properties.Properties).</summary>
        public RepositoryItemLookUpEdit Properties { get { return this; } }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCalcEdit() { Mask.MaskType = MaskType.Numeric; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { VistaTimeProperties = new RepositoryItemTimeEdit(); Mask.MaskType = MaskType.DateTime; Mask.EditMask = "d"; }
        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }
    }

    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        decimal minValue, maxValue;
        public RepositoryItemSpinEdit() { Mask.MaskType = MaskType.Numeric; }
        public decimal MinValue { get { return minValue; } set { minValue = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get { return maxValue; } set { maxValue = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        public RepositoryItemTimeEdit() { Mask.MaskType = MaskType.DateTime; Mask.EditMask = "T"; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        CheckStyles checkStyle;
        public string Caption { get { return caption; } set { caption = value ?? ""; OnPropertiesChanged(); } }
        public CheckStyles CheckStyle { get { return checkStyle; } set { checkStyle = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
            Items.CollectionChanged += (s, e) => OnPropertiesChanged();
        }
        public RadioGroupItemCollection Items { get; private set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public System.Windows.Forms.PictureBoxSizeMode SizeMode { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int minimum, maximum = 100;
        public int Minimum { get { return minimum; } set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
        public bool ShowTitle { get; set; }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCheckedComboBoxEdit()
        {
            Items = new CheckedListBoxItemCollection();
            Items.CollectionChanged += (s, e) => OnPropertiesChanged();
            SeparatorChar = ',';
            DropDownRows = 7;
            ShowButtons = ShowPopupCloseButton = true;
        }
        public CheckedListBoxItemCollection Items { get; private set; }
        public char SeparatorChar { get; set; }
        public int DropDownRows { get; set; }
        public bool ShowButtons { get; set; }
        public bool ShowPopupCloseButton { get; set; }
    }

    /// <summary>The repository items of a grid (GridControl.RepositoryItems).</summary>
    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] { get { return (RepositoryItem)List[index]; } }
        public int Add(RepositoryItem item) { return List.Add(item); }
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) List.Add(i); }
        public bool Contains(RepositoryItem item) { return List.Contains(item); }
        public void Remove(RepositoryItem item) { List.Remove(item); }
    }
}
