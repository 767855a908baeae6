/*
 * Defines a WPF user control whose markup holds only an empty grid.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pelridor.Client.ClientApplication.Controls
{
    /// <summary>
    /// Interaction logic for AnimationControl.xaml
    /// </summary>
    public partial class AnimationControl : UserControl
    {
        #region Constructor

        /// <summary>  Initializes a new instance of the AnimationControl class.  </summary>
        public AnimationControl()
        {
            // Loads the XAML markup; elements declared there exist only after this call.
            InitializeComponent();
        }

        #endregion
    }
}
