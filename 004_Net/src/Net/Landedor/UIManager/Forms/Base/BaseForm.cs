/*
 * Provides a base form that, while it is open, disables its owner fully or in part and restores
 * the owner when it closes. The static FormDisableMode chooses how. OnLoad applies the mode to the
 * Owner, and BaseForm_FormClosed undoes it, using the button lists or the gray layer kept on the
 * instance between those two events. On load the form also takes its owner's AppSharedObjects and
 * reads an optional key XML file for its type, which can name the control to focus first.
 * HandleKeyXmlNode turns a key node into a focus jump or a call to a method by name, and static
 * helpers switch the input language and play a notification sound.
 */
namespace Net.Landedor.UIManager.Forms.Base
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Xml;

    public class BaseForm : FadeForm.FadeForm
    {
        private const int CS_DROPSHADOW = 0x20000;
        /// <summary>
        /// Shared by every BaseForm and read both in OnLoad and in BaseForm_FormClosed, so changing
        /// it while a dialog is open makes the close path undo a different mode from the one the
        /// load path applied.
        /// </summary>
        public static ParentDisableMode FormDisableMode = ParentDisableMode.None;
        /// <summary>
        /// Parallel to _cL: entry i holds the Enabled value that control i had before Buttons mode
        /// disabled it.
        /// </summary>
        private List<bool> _cEnL;
        /// <summary>
        /// Created only in GrayOut mode; BaseForm_FormClosed closes it and sets it back to null.
        /// </summary>
        private Form _grayLayer;
        /// <summary>
        /// Filled only in OnLoad's Buttons branch, so ReturnEnabled expects it to exist whenever
        /// the mode is Buttons.
        /// </summary>
        private List<Control> _cL;
        /// <summary>
        /// Holds the key map loaded from the KeyXml folder, or null when no file exists for this
        /// type or the form is in the designer.
        /// </summary>
        private XmlDocument _keyDoc;
        /// <summary>
        /// Passed from owner to owned form on load, so every form opened from a BaseForm sees the
        /// same object.
        /// </summary>
        public object AppSharedObjects;
        private IContainer components;
        public ErrorProvider erMain;
        public bool IsValidated = true;
        public ToolTip tpMain;
        public static bool UseShadow = false;

        public BaseForm(bool isDoubleBuffer)
        {
            this.components = null;
            // UpdateStyles pushes the double-buffer style change to the window that already
            // exists.
            base.DoubleBuffered = true;
            base.UpdateStyles();
            this.InitializeComponent();
            // KeyPreview lets the form receive key events before the focused control does.
            base.KeyPreview = true;
        }

        public BaseForm() : this(true)
        {
        }

        private void BaseForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This guard matches the one in OnLoad, so only a mode that was actually applied is
            // undone.
            if (((FormDisableMode != ParentDisableMode.None) && !base.DesignMode) && (base.Owner != null))
            {
                base.Owner.SuspendLayout();
                if (FormDisableMode == ParentDisableMode.All)
                {
                    base.Owner.Enabled = true;
                }
                else if (FormDisableMode == ParentDisableMode.Buttons)
                {
                    // Each recorded button gets back its earlier Enabled value, so buttons that
                    // were already disabled stay disabled.
                    this.ReturnEnabled();
                }
                else
                {
                    // ToRight and GrayOut: the owner comes back, without its gray layer.
                    base.Owner.Enabled = true;
                    if (this._grayLayer != null)
                    {
                        this._grayLayer.Close();
                        this._grayLayer = null;
                    }
                }
                // Pairs with the SuspendLayout above, so the owner relays out once after all of
                // its controls are restored.
                base.Owner.ResumeLayout();
            }
        }

        private void BaseForm_Load(object sender, EventArgs e)
        {
            // Every owned form except one named MainForm takes the owner's shared objects, so that
            // owner must be a BaseForm or the cast throws.
            if ((!base.GetType().Name.Equals("MainForm") && !base.DesignMode) && (base.Owner != null))
            {
                this.AppSharedObjects = ((BaseForm) base.Owner).AppSharedObjects;
            }
            if (!base.DesignMode)
            {
                // The key file is found by the form's full type name, e.g.
                // "<startup>\KeyXml\RalleMex.TrialForm.xml". Without the file, no key map is
                // used.
                string path = System.Windows.Forms.Application.StartupPath + @"\KeyXml\" + base.GetType().FullName + ".xml";
                if (File.Exists(path))
                {
                    this._keyDoc = new XmlDocument();
                    this._keyDoc.Load(path);
                    // The root element's first-name attribute names the control to focus first.
                    // Controls.Find also searches nested children, and the first match wins.
                    XmlAttribute attribute = this._keyDoc.DocumentElement.Attributes["first-name"];
                    if (attribute != null)
                    {
                        Control[] controlArray = base.Controls.Find(attribute.Value, true);
                        if (controlArray.Length != 0)
                        {
                            base.ActiveControl = controlArray[0];
                            controlArray[0].Focus();
                        }
                    }
                    base.KeyPreview = true;
                }
                else
                {
                    this._keyDoc = null;
                }
            }
            else
            {
                this._keyDoc = null;
            }
        }

        /// <summary>
        /// Returns true when the goto attribute moved focus or the nop-method attribute called a
        /// method. A node with both does both, goto first. A goto name that matches no control, or
        /// more than one, throws, so names used in the key file must be unique across all nested
        /// controls.
        /// </summary>
        private bool HandleKeyXmlNode(XmlNode nKey)
        {
            bool flag = false;
            if (nKey != null)
            {
                if (nKey.Attributes["goto"] != null)
                {
                    string str = nKey.Attributes["goto"].Value;
                    Control[] controlArray = base.Controls.Find(str, true);
                    if (controlArray.Length == 1)
                    {
                        Control control = controlArray[0];
                        if (control != null)
                        {
                            base.ActiveControl = control;
                            flag = true;
                        }
                        else
                        {
                            MessageBox.Show("Wrong key assignment! Control not found.");
                        }
                    }
                    else
                    {
                        throw new Exception("Wrong control assignment: " + str);
                    }
                }
                if (nKey.Attributes["nop-method"] != null)
                {
                    string name = nKey.Attributes["nop-method"].Value;
                    // The method is looked up by name on the runtime type and called through
                    // reflection with no arguments. A name with no matching method makes
                    // InvokeMember throw.
                    base.GetType().InvokeMember(name, BindingFlags.InvokeMethod, null, this, null);
                    flag = true;
                }
            }
            return flag;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.tpMain = new ToolTip(this.components);
            this.erMain = new ErrorProvider(this.components);
            base.SuspendLayout();
            this.erMain.ContainerControl = this;
            this.erMain.RightToLeft = true;
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(0x176, 0xf4);
            this.Font = new System.Drawing.Font("MMA_Mitra", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xb2);
            base.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            base.Name = "BaseForm";
            base.RightToLeft = RightToLeft.Yes;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "BaseForm";
            base.FormClosed += new FormClosedEventHandler(this.BaseForm_FormClosed);
            base.Load += new EventHandler(this.BaseForm_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Appends Value and then one space to the focused control's text, looking one level into a
        /// SplitContainer for its own active control. An empty Value changes nothing. In a TextBox
        /// the caret then moves to the end: text "AB" with Value "C" becomes "AB C " only if "AB "
        /// was there before; from "AB" it becomes "ABC " with the caret at 4.
        /// </summary>
        public void KeyDef(string Value)
        {
            Control activeControl;
            if (Value != string.Empty)
            {
                activeControl = base.ActiveControl;
                if (activeControl != null)
                {
                    if (activeControl is SplitContainer)
                    {
                        activeControl = ((SplitContainer) activeControl).ActiveControl;
                    }
                    Control control = activeControl;
                    control.Text = control.Text + Value;
                    Control control2 = activeControl;
                    control2.Text = control2.Text + " ";
                    TextBox box = activeControl as TextBox;
                    if (box != null)
                    {
                        box.Select(box.Text.Length, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Restores the Enabled values saved by SetEnabled, walking both lists by the same index.
        /// </summary>
        private void ReturnEnabled()
        {
            bool flag = true;
            int index = 0;
            flag = index < this._cL.Count;
            while (flag)
            {
                this._cL[index].Enabled = this._cEnL[index];
                index++;
                flag = index < this._cL.Count;
            }
        }

        /// <summary>
        /// Depth first over c's children: each child's own children are visited before the child
        /// itself is checked. A child whose runtime type name equals typName exactly has its
        /// current Enabled value recorded and is then set to enabled. Subclasses with other type
        /// names are skipped, and c itself is never checked.
        /// </summary>
        private void SetEnabled(bool enabled, Control c, string typName)
        {
            bool flag = true;
            Control.ControlCollection controls = c.Controls;
            int index = 0;
            flag = index < controls.Count;
            while (flag)
            {
                Control control = controls[index];
                this.SetEnabled(enabled, control, typName);
                flag = !control.GetType().Name.Equals(typName);
                if (!flag)
                {
                    this._cL.Add(control);
                    this._cEnL.Add(control.Enabled);
                    control.Enabled = enabled;
                }
                index++;
                flag = index < controls.Count;
            }
        }

        /// <summary>
        /// Plays the system's notification sound, e.g. before a message that a field is empty.
        /// </summary>
        public static void PlayNotifSound()
        {
            System.Media.SystemSounds.Asterisk.Play();
        }

        /// <summary>
        /// Makes the first installed input language whose layout name equals name, ignoring case,
        /// the current one. If none matches, the current language stays as it is.
        /// </summary>
        public static void SelectLang(string name)
        {
            bool flag = true;
            IEnumerator enumerator = System.Windows.Forms.InputLanguage.InstalledInputLanguages.GetEnumerator();
            try
            {
                flag = enumerator.MoveNext();
                while (flag)
                {
                    InputLanguage current = (InputLanguage) enumerator.Current;
                    flag = current.LayoutName.ToUpper() != name.ToUpper();
                    if (!flag)
                    {
                        System.Windows.Forms.InputLanguage.CurrentInputLanguage = current;
                        return;
                    }
                    flag = enumerator.MoveNext();
                }
            }
            finally
            {
                // The finally block disposes the enumerator whenever it is disposable, including
                // on the early return after a match.
                IDisposable disposable = enumerator as IDisposable;
                flag = disposable == null;
                if (!flag)
                {
                    disposable.Dispose();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Reporting Tab as not an input key leaves it to the form's focus navigation instead
            // of passing it to the control as input.
            if (keyData == Keys.Tab)
            {
                return false;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad runs first, so the Load handler (shared objects and key map) has
            // finished before the owner is disabled.
            base.OnLoad(e);
            if (((FormDisableMode != ParentDisableMode.None) && !base.DesignMode) && (base.Owner != null))
            {
                base.Owner.SuspendLayout();
                if (FormDisableMode == ParentDisableMode.All)
                {
                    base.Owner.Enabled = false;
                }
                else if (FormDisableMode == ParentDisableMode.Buttons)
                {
                    this._cL = new List<Control>();
                    this._cEnL = new List<bool>();
                    // Only the owner's descendants whose type name is exactly Button are disabled,
                    // and their old states are saved for ReturnEnabled.
                    this.SetEnabled(false, base.Owner, "Button");
                }
                else
                {
                    base.Owner.Enabled = false;
                    if (FormDisableMode == ParentDisableMode.ToRight)
                    {
                        // The form stands against the right edge of its owner, vertically centred.
                        base.StartPosition = FormStartPosition.Manual;
                        // Example: an owner with Right 1000, Top 100 and Height 600, and a form
                        // with Width 400 and Height 300, gives Location (600, 250).
                        base.Location = new System.Drawing.Point(base.Owner.Right - base.Width, base.Owner.Top + ((base.Owner.Height - base.Height) / 2));
                    }
                    else
                    {
                        // GrayOut: a half-transparent gray layer covers the owner under this form.
                        this._grayLayer = new Form();
                        this._grayLayer.FormBorderStyle = FormBorderStyle.None;
                        this._grayLayer.ShowInTaskbar = false;
                        this._grayLayer.StartPosition = FormStartPosition.Manual;
                        this._grayLayer.BackColor = System.Drawing.Color.Gray;
                        this._grayLayer.Opacity = 0.5;
                        this._grayLayer.Bounds = base.Owner.Bounds;
                        // Passing the owner to Show keeps the layer above the owner window.
                        this._grayLayer.Show(base.Owner);
                        // Once this form has been shown, it is brought to the front so that the
                        // layer stays beneath it.
                        base.Shown += (sender, e) => this.BringToFront();
                    }
                }
                base.Owner.ResumeLayout();
            }
        }

        public static bool DropShadowSupported
        {
            get
            {
                // Drop shadows are reported as supported exactly when IsWindowsXPOrAbove is true.
                return IsWindowsXPOrAbove;
            }
        }

        public static bool IsWindowsXPOrAbove
        {
            get
            {
                OperatingSystem oSVersion = Environment.OSVersion;
                return ((oSVersion.Platform == PlatformID.Win32NT) && !(oSVersion.Version.CompareTo(new Version(5, 1, 0, 0)) < 0));
            }
        }
    }
}
