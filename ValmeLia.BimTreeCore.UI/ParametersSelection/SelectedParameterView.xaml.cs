/*
 * Routes key presses in its two data grids to the SelectRowByKeyPress extension and swallows any
 * exception it throws, so a key press never raises an error from these handlers.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ValmeLia.Common.ExtensionMethods;

namespace ValmeLia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectedParameterView.xaml
    /// </summary>
    public partial class SelectedParameterView : UserControl
    {
        #region Constructors

        public SelectedParameterView()
        {
            InitializeComponent();
        }

        #endregion

        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only a DataGrid sender is handled, and any other sender is ignored.
                if (sender is DataGrid dg)
                {
                    // e.Handled is never set, so the key still reaches the grid's own handling
                    // afterwards.
                    dg.SelectRowByKeyPress(e.Key);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// This handler behaves exactly like the one for the available grid, but it serves the grid
        /// of parameters already chosen.
        /// </summary>
        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (sender is DataGrid dg)
                {
                    dg.SelectRowByKeyPress(e.Key);
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
