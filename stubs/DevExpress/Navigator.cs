// Stand-in for the DevExpress WinForms library, which no registry here serves: the grid's
// embedded data navigator.
using System;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }

    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButton button)
        {
            Button = button;
        }

        public NavigatorButton Button { get; }
        public bool Handled { get; set; }
    }

    /// <summary>A navigator button; it takes no focus, so an open cell editor stays open.</summary>
    public class NavigatorButton : Button
    {
        public NavigatorButton(NavigatorButtonType type, string text)
        {
            ButtonType = type;
            Text = text;
            Name = type.ToString();
            Width = 34;
            SetStyle(ControlStyles.Selectable, false);
        }

        public NavigatorButtonType ButtonType { get; }
    }

    public class NavigatorButtons
    {
        public NavigatorButton First { get; } = new NavigatorButton(NavigatorButtonType.First, "|<");
        public NavigatorButton PrevPage { get; } = new NavigatorButton(NavigatorButtonType.PrevPage, "<<");
        public NavigatorButton Prev { get; } = new NavigatorButton(NavigatorButtonType.Prev, "<");
        public NavigatorButton Next { get; } = new NavigatorButton(NavigatorButtonType.Next, ">");
        public NavigatorButton NextPage { get; } = new NavigatorButton(NavigatorButtonType.NextPage, ">>");
        public NavigatorButton Last { get; } = new NavigatorButton(NavigatorButtonType.Last, ">|");
        public NavigatorButton Append { get; } = new NavigatorButton(NavigatorButtonType.Append, "+");
        /// <summary>
        /// This stub's Buttons has no Edit button, though NavigatorButtonType names one; the
        /// DevExpress navigator also offers an Edit button.
        /// </summary>
        public NavigatorButton Remove { get; } = new NavigatorButton(NavigatorButtonType.Remove, "-");
        public NavigatorButton EndEdit { get; } = new NavigatorButton(NavigatorButtonType.EndEdit, "ok");
        public NavigatorButton CancelEdit { get; } = new NavigatorButton(NavigatorButtonType.CancelEdit, "x");

        internal NavigatorButton[] All => new[] { First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, EndEdit, CancelEdit };
    }

    /// <summary>
    /// Buttons that move through the rows and add, remove, end or cancel a row, and the position
    /// text. ButtonClick is raised before the button's own action.
    /// </summary>
    public class ControlNavigator : FlowLayoutPanel
    {
        private readonly Label _position = new Label { AutoSize = true, Margin = new Padding(12, 6, 0, 0) };

        /// <param name="row">The row the grid is on.</param>
        /// <param name="action">Does a button's action; skipped when the handler moved to another row.</param>
        internal ControlNavigator(Func<object> row, Action<NavigatorButtonType> action)
        {
            Appearance = new AppearanceObject(this);
            Height = 28;
            foreach (NavigatorButton button in Buttons.All)
            {
                button.Click += (sender, e) =>
                {
                    if (!Parent.ContainsFocus) Parent.Focus();
                    object clickedRow = row();
                    NavigatorButtonClickEventArgs args = new NavigatorButtonClickEventArgs(button);
                    ButtonClick?.Invoke(this, args);
                    if (!args.Handled && Equals(row(), clickedRow)) action(button.ButtonType);
                };
                Controls.Add(button);
            }
            Controls.Add(_position);
        }

        public AppearanceObject Appearance { get; }
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public string TextStringFormat { get; set; } = "Record {0} of {1}";

        public event NavigatorButtonClickEventHandler ButtonClick;

        internal void ShowPosition(int position, int count)
        {
            // This stub ignores TextLocation, so the position text shows even when it is None; in
            // DevExpress, None hides the text.
            _position.Text = string.Format(TextStringFormat, position, count);
        }
    }
}
