namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Shows one deposit photo, loaded from its path or URL, scaled to fit.
    /// </summary>
    public partial class ImageDialog : BaseDialog
    {
        public ImageDialog(string imagePath)
        {
            InitializeComponent();
            InitUI();
            if (!string.IsNullOrEmpty(imagePath))
            {
                pictureBox.LoadAsync(imagePath);
            }
        }
    }
}
