/*
 * Carries a single settable command name string and has no other logic.
 */
namespace SampleFrameWork.UI.Wpf.CustomStyle.Bindings
{
    public class DataGridHeaderDataTemplateBinding
    {
        #region Properties
        public string CommandName { get; set; }
        #endregion
    }
}
