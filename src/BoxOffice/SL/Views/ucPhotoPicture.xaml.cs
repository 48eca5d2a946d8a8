/*
 * Shows a visitor photo from its bytes and lets the user clear it. Assigning PhotoPicture updates
 * the clear button and the no-picture label and renders the bytes through
 * SLHelper.ConvertToBitmap. Clearing sets the bytes to null, which empties the image and raises
 * OnPhotoCleared so the owner can react.
 */
using System.Windows;
using System.Windows.Controls;
using NormeVan;

namespace BoxOffice.SL.Views
{
    public partial class UcPhotoPicture
    {
        public delegate void PhotoClearedEventHandler();

        private byte[] _photoPicture = null;

        public UcPhotoPicture(byte[] pPhotoPicture)
        {
            InitializeComponent();
            PhotoPicture = pPhotoPicture;
            ConvertImageToBitmap();
        }

        public byte[] PhotoPicture
        {
            get => _photoPicture;
            set
            {
                // Assigning null when no photo is held only adjusts visibility: no re-render and
                // no event.
                if (value == null && _photoPicture == null)
                {
                    btnClear.Visibility = Visibility.Collapsed;
                    lblNoPicture.Visibility = Visibility.Visible;
                    return;
                }

                lblNoPicture.Visibility = Visibility.Collapsed;
                btnClear.Visibility = Visibility.Visible;
                // A null value here clears a held photo, and ConvertImageToBitmap then raises
                // OnPhotoCleared.
                _photoPicture = value;
                ConvertImageToBitmap();
            }
        }

        private void ConvertImageToBitmap()
        {
            if (_photoPicture == null)
            {
                imgVisitor.Source = null;
                // Subscribers are told about the clear only on this path.
                PhotoCleared();
                return;
            }
            imgVisitor.Source = SLHelper.ConvertToBitmap(_photoPicture);
        }

        public event PhotoClearedEventHandler OnPhotoCleared;

        private void PhotoCleared()
        {
            OnPhotoCleared?.Invoke();
        }

        private void BtnClearClick(object sender, RoutedEventArgs e)
        {
            PhotoPicture = null;
        }
    }
}
