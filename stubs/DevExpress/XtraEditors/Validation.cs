// Stand-in for the DevExpress WinForms controls, written from this program's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None = 0, Default, Information, Warning, Critical }

    /// <summary>A check of one control's value. Validate returns false and sets ErrorText when the value is wrong.</summary>
    public abstract class ValidationRule
    {
        protected ValidationRule() { ErrorText = ""; ErrorType = ErrorType.Default; }
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }
        public abstract bool Validate(Control control, object value);
    }

    /// <summary>Shows error texts by controls, with an icon for each error type (WinForms ErrorProviders).</summary>
    internal sealed class ErrorIcons : IDisposable
    {
        readonly Dictionary<ErrorType, ErrorProvider> providers = new Dictionary<ErrorType, ErrorProvider>();
        readonly Dictionary<Control, ErrorIconAlignment> alignments = new Dictionary<Control, ErrorIconAlignment>();
        ContainerControl container;

        public ContainerControl ContainerControl
        {
            get { return container; }
            set { container = value; foreach (var p in providers.Values) p.ContainerControl = value; }
        }

        ErrorProvider Provider(ErrorType type)
        {
            if (type == ErrorType.None || type == ErrorType.Critical) type = ErrorType.Default;
            ErrorProvider p;
            if (!providers.TryGetValue(type, out p))
            {
                p = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                if (container != null) p.ContainerControl = container;
                if (type == ErrorType.Warning) p.Icon = SystemIcons.Warning;
                else if (type == ErrorType.Information) p.Icon = SystemIcons.Information;
                providers[type] = p;
            }
            return p;
        }

        public void SetIconAlignment(Control control, ErrorIconAlignment alignment)
        {
            alignments[control] = alignment;
            foreach (var p in providers.Values) p.SetIconAlignment(control, alignment);
        }

        /// <summary>Shows the text by the control with the type's icon; an empty text removes it.</summary>
        public void SetError(Control control, string text, ErrorType type)
        {
            foreach (var p in providers.Values) p.SetError(control, "");
            if (string.IsNullOrEmpty(text) || type == ErrorType.None) return;
            var provider = Provider(type);
            ErrorIconAlignment a;
            if (alignments.TryGetValue(control, out a)) provider.SetIconAlignment(control, a);
            provider.SetError(control, text);
        }

        public void Clear() { foreach (var p in providers.Values) p.Clear(); }
        public void Dispose() { foreach (var p in providers.Values) p.Dispose(); providers.Clear(); }
    }

    /// <summary>
    /// Keeps a ValidationRule per control. Validate() runs every rule with the control and its value (EditValue of an
    /// editor, Text of another control) and shows each failing rule's ErrorText by its control. A disabled editor is
    /// not validated (its user cannot change it); a hidden one only while ValidateHiddenControls is true (the default).
    /// </summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        readonly Dictionary<Control, ValidationRule> rules = new Dictionary<Control, ValidationRule>();
        readonly List<Control> order = new List<Control>();
        readonly ErrorIcons icons = new ErrorIcons();

        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) : this() { if (container != null) container.Add(this); }

        public void SetValidationRule(Control control, ValidationRule rule)
        {
            if (control == null) return;
            if (rule == null) { rules.Remove(control); order.Remove(control); icons.SetError(control, "", ErrorType.None); return; }
            if (!rules.ContainsKey(control)) order.Add(control);
            rules[control] = rule;
        }

        public void SetIconAlignment(Control control, ErrorIconAlignment alignment) { icons.SetIconAlignment(control, alignment); }

        [DefaultValue(true)]
        public bool ValidateHiddenControls { get; set; } = true;

        /// <summary>Runs every rule; true when all hold.</summary>
        public bool Validate()
        {
            bool ok = true;
            foreach (var c in order.ToArray()) if (!Validate(c)) ok = false;
            return ok;
        }

        /// <summary>Runs the control's rule; true when it holds (or the control has none).</summary>
        public bool Validate(Control control)
        {
            ValidationRule rule;
            if (control == null || !rules.TryGetValue(control, out rule)) return true;
            if (!control.Enabled || (!ValidateHiddenControls && !control.Visible)) { icons.SetError(control, "", ErrorType.None); return true; }
            object value = control is BaseEdit ? ((BaseEdit)control).EditValue : control.Text;
            bool valid = rule.Validate(control, value);
            if (valid) icons.SetError(control, "", ErrorType.None);
            else icons.SetError(control, string.IsNullOrEmpty(rule.ErrorText) ? " " : rule.ErrorText, rule.ErrorType);
            return valid;
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) icons.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Shows error texts set by code, each with the icon of its ErrorType.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        readonly ErrorIcons icons = new ErrorIcons();

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : this() { if (container != null) container.Add(this); }

        public ContainerControl ContainerControl { get { return icons.ContainerControl; } set { icons.ContainerControl = value; } }

        public void SetError(Control control, string errorText, ErrorType errorType) { if (control != null) icons.SetError(control, errorText, errorType); }
        public void ClearErrors() { icons.Clear(); }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) icons.Dispose();
            base.Dispose(disposing);
        }
    }
}
