/*
 * Code-behind that only loads the horizontal stripe view's XAML content.
 */
using System.Windows.Controls;

namespace Luminar.DAM.Gallery.Views
{
    public partial class HorizontalStripeView : UserControl
    {
        public HorizontalStripeView()
        {
            InitializeComponent();
        }
    }
}
