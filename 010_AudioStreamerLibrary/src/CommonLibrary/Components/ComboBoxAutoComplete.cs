/*
 * A ComboBox that, while AutoComplete is on, completes typed text to the first list item starting
 * with it and highlights the untyped rest so the next keystroke overwrites it. With LimitToList
 * on, a key whose result matches no item is swallowed. OnDropDown and OnDropDownClosed keep the
 * dropDownOpen flag that OnKeyDown reads. While the list is open, Delete removes the selected
 * item, and every key is kept from the base handler. Each property has a DefaultValue plus
 * Reset/ShouldSerialize methods, so the designer only writes values that differ from the defaults.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommonLibrary.Components
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ComboBoxAutoComplete : System.Windows.Forms.ComboBox
    {
        #region Constants

        const string className = "ComboBoxAutoComplete";

        private const bool DEFAULT_AUTOCOMPLETE = true;
        private const bool DEFAULT_LIMIT_TO_LIST = false;

        #endregion

        #region Properties

        #region AutoComplete property

        bool autoComplete = ComboBoxAutoComplete.DEFAULT_AUTOCOMPLETE;
        [DefaultValue( ComboBoxAutoComplete.DEFAULT_AUTOCOMPLETE )]
        [Browsable( true )]
        [Category( "Values" )]
        [Description( "AutoComplete" )]
        public bool AutoComplete
        {
            get { return autoComplete; }
            set { setAutoComplete( value ); }
        }

        #endregion

        #region LimitToList property

        private bool limitToList = ComboBoxAutoComplete.DEFAULT_LIMIT_TO_LIST;
        [DefaultValue( ComboBoxAutoComplete.DEFAULT_LIMIT_TO_LIST )]
        [Browsable( true )]
        [Category( "Values" )]
        [Description( "LimitToList" )]
        public bool LimitToList
        {
            get { return limitToList; }
            set { setLimitToList( value ); }
        }

        #endregion

        #endregion

        #region Fields

        /// <summary>
        /// Set by OnDropDown and cleared by OnDropDownClosed; only OnKeyDown reads it.
        /// </summary>
        bool dropDownOpen = false;
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        System.ComponentModel.IContainer components = null;

        #endregion

        #region Methods

        #region Constructors

        public ComboBoxAutoComplete()
        {
            string methodName = "::" + "ComboBoxAutoComplete";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            InitializeComponent();
        }

        /// <summary>
        /// The container must be non-null, because Add is called on it before anything else.
        /// </summary>
        public ComboBoxAutoComplete( System.ComponentModel.IContainer container )
        {
            string methodName = "::" + "ComboBoxAutoComplete";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            /// Required for Windows.Forms Class Composition Designer support
            container.Add( this );

            InitializeComponent();
        }

        #endregion

        #region On Events

        #region OnKeyDown method

        protected override void OnKeyDown( KeyEventArgs e )
        {
            string methodName = "::" + "OnKeyDown";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            // While the list is open, every key returns here without reaching base.OnKeyDown, not
            // only Delete.
            if (dropDownOpen)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    e.Handled = true;

                    try
                    {
                        string oldText = this.Text;
                        using (Graphics g = this.CreateGraphics())
                        {
                            // The height is measured before the item is removed, so the count
                            // still includes it: 5 items at 13 pixels each give 65.
                            SizeF size = g.MeasureString( (string)this.SelectedItem, this.Font );
                            this.DropDownHeight = (Int32)( this.Items.Count * size.Height );
                        }
                        // With no item selected, SelectedIndex is -1 and RemoveAt throws; that
                        // exception and any other in this block is only traced, and the key stays
                        // handled.
                        this.Items.RemoveAt( this.SelectedIndex );
                        this.SelectedIndex = -1;
                        this.SelectedIndex = -1;
                        // Puts back the text from before the delete, because removing the item and
                        // clearing the selection can change Text.
                        this.Text = oldText;
                    }
                    catch(Exception ex)
                    {
                        Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName +": " + ex.ToString());
                    }
                }
                return;
            }
            base.OnKeyDown( e );
        }

        #endregion

        #region OnKeyPress method

        protected override void OnKeyPress( KeyPressEventArgs e )
        {
            string methodName = "::" + "OnKeyPress";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            if (AutoComplete == true)
            {
                string s = "";
                // Character 8 is backspace.
                if (e.KeyChar == 8)
                {
                    #region Handle backspace

                    // With the caret at or before the first character, backspace clears the whole
                    // text instead of matching: "a|" becomes "".
                    if (this.SelectionStart <= 1)
                    {
                        this.Text = "";
                        base.OnKeyPress( e );
                        return;
                    }

                    if (this.SelectionLength == 0)
                    {
                        // No selection: drop the character before the caret, so "abc" with the
                        // caret at 3 becomes "ab".
                        s = this.Text.Remove( this.SelectionStart - 1, 1 );
                    }
                    else
                    {
                        // A selection is taken to be the completed tail, so it goes along with one
                        // more typed character: "apple" with "ple" selected (start 2) becomes "a".
                        s = this.Text.Substring( 0, this.SelectionStart - 1 );
                    }

                    #endregion
                }
                else if (this.SelectionLength == 0)
                {
                    // Without a selection the key is appended to the end, wherever the caret is.
                    s = this.Text + e.KeyChar;
                }
                else
                {
                    // Keeps only the text before the caret plus the key, dropping the highlighted
                    // tail: "apple" with "ple" selected and 'r' typed gives "apr".
                    s = this.Text.Substring( 0, this.SelectionStart ) + e.KeyChar;
                }

                int index = -1;

                // FindString returns the index of the first item that starts with s, ignoring
                // case, or -1.
                index = this.FindString( s );
                if (index != -1)
                {
                    this.SelectedText = "";
                    // Selecting the item replaces Text with the full item text. Then the selection
                    // runs from the end of s onward: items "apple", text "ap", key 'p' gives s
                    // "app", Text "apple", and "le" highlighted.
                    this.SelectedIndex = index;

                    this.SelectionStart = s.Length;
                    this.SelectionLength = this.Text.Length;
                    // Handled keeps the base from inserting the key, or deleting again on
                    // backspace, since Text already holds the result.
                    e.Handled = true;
                }
                else
                {
                    // With no match, LimitToList decides whether the key is dropped; backspace is
                    // dropped as well when it is true.
                    e.Handled = LimitToList;
                }
                // The base still runs, so KeyPress subscribers see the key with Handled already
                // set.
                base.OnKeyPress( e );
            }
            else
            {
                base.OnKeyPress( e );
            }
        }
        protected override void OnDropDown(EventArgs e)
        {
            string methodName = "::" + "OnDropDown";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            base.OnDropDown( e );
            dropDownOpen = true;
        }

        protected override void OnDropDownClosed( EventArgs e )
        {
            string methodName = "::" + "OnDropDownClosed";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            base.OnDropDownClosed( e );
            dropDownOpen = false;
        }

        #endregion

        #endregion

        #region Set property methods

        private void setAutoComplete( bool value )
        {
            string methodName = "::" + "setAutoComplete";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            // An equal value is ignored. No change event is raised in either case.
            if (autoComplete == value)
            {
                return;
            }

            autoComplete = value;
        }

        /// <summary>
        /// Same pattern as setAutoComplete.
        /// </summary>
        private void setLimitToList( bool value )
        {
            string methodName = "::" + "setLimitToList";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            if (limitToList == value)
            {
                return;
            }

            limitToList = value;
        }

        #endregion

        #region Public methods

        #region Reset methods

        public void ResetAutoComplete()
        {
            AutoComplete = ComboBoxAutoComplete.DEFAULT_AUTOCOMPLETE;
        }

        /// <summary>
        /// The designer writes AutoComplete only when it differs from the default true.
        /// </summary>
        public bool ShouldSerializeAutoComplete()
        {
            return (AutoComplete != ComboBoxAutoComplete.DEFAULT_AUTOCOMPLETE);
        }

        public void ResetLimitToList()
        {
            LimitToList = ComboBoxAutoComplete.DEFAULT_LIMIT_TO_LIST;
        }

        /// <summary>
        /// The designer writes LimitToList only when it differs from the default false.
        /// </summary>
        public bool ShouldSerializeLimitToList()
        {
            return (LimitToList != ComboBoxAutoComplete.DEFAULT_LIMIT_TO_LIST);
        }

        #endregion

        #endregion

        #region Protected methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent method

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        #endregion

        #endregion
    }
}
