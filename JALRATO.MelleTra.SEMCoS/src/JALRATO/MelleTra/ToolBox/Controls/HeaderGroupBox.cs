namespace JALRATO.MelleTra.ToolBox.Controls
{
    /// <summary>
    /// Inherited from DevAge.Windows.Forms.HeaderGroupBox
    /// </summary>
    class HeaderGroupBox : DevAge.Windows.Forms.HeaderGroupBox
    {
    }
}
