namespace MiscCtrl
{
    partial class ImagesList
    {
        private void InitializeComponent()
        {
        }
    }
}
