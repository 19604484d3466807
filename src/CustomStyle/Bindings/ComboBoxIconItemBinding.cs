/*
 * Holds an image and a display name for one combo box item. ToString returns the name, so the item
 * appears as that name wherever it is turned into text.
 */
using System.Windows.Media;

namespace SampleFrameWork.UI.Wpf.CustomStyle.Bindings
{
    public class ComboBoxIconItemBinding
    {
        //Constructor
        public ComboBoxIconItemBinding(ImageSource icon, string itemName)
        {
            Icon = icon;
            ItemName = itemName;
        }

        //Properties
        public ImageSource Icon { get; set; }
        public string ItemName { get; set; }

        //Method
        public override string ToString()
        {
            return ItemName;
        }
    }
}
