/*
 * Defines a bool attached property that, when set true on a combo box, subscribes to its
 * DropDownOpened event, and when set false, unsubscribes. When an editable combo box opens, the
 * handler clears the text selection in the template's editable text box and puts the caret after
 * the last character. On elements that are not combo boxes, the property has no effect.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace SampleFrameWork.UI.Wpf.CustomStyle.ComboBox
{

    public class ComboBoxBehavior
    {
        #region Behaviours
        /// <summary>
        /// It defaults to false, so no handler is attached until the property is set true.
        /// </summary>
        public static readonly DependencyProperty DisableAutoSelectOnDropDownProperty =
            DependencyProperty.RegisterAttached(
                "DisableAutoSelectOnDropDown",
                typeof(bool),
                typeof(ComboBoxBehavior),
                new PropertyMetadata(false, OnDisableAutoSelectOnDropDownChanged));

        public static bool GetDisableAutoSelectOnDropDown(DependencyObject obj)
        {
            return (bool)obj.GetValue(DisableAutoSelectOnDropDownProperty);
        }

        public static void SetDisableAutoSelectOnDropDown(DependencyObject obj, bool value)
        {
            obj.SetValue(DisableAutoSelectOnDropDownProperty, value);
        }
        #endregion

        #region Actions yang sedang dilakukan
        private static void OnDisableAutoSelectOnDropDownChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is System.Windows.Controls.ComboBox comboBox)
            {
                // Remove existing handler first to prevent multiple attachments
                comboBox.DropDownOpened -= ComboBox_DropDownOpened;

                if ((bool)e.NewValue)
                {
                    comboBox.DropDownOpened += ComboBox_DropDownOpened;
                }
            }
        }

        private static void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            if (sender is System.Windows.Controls.ComboBox comboBox && comboBox.IsEditable)
            {
                // Get the internal TextBox using template.
                if (comboBox.Template.FindName("PART_EditableTextBox", comboBox) is TextBox textBox)
                {
                    // Deselect text
                    textBox.SelectionLength = 0;
                    // Optional: Move cursor to end
                    textBox.SelectionStart = textBox.Text.Length;
                }
            }
        }
        #endregion
    }
}
