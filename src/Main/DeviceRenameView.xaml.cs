/*
 * Popup content for entering a new name. The dialog host assigns Ternimate, both buttons call it
 * to close the popup, and the host then reads HasResult and Result.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DORREVEX.SF.Controls.Dialog;

namespace DORREVEX.SF.Project.Views.Main
{
    /// <summary>
    /// DeivceRename.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceRenameView : UserControl,IPopupResultProvider
    {
        public DeviceRenameView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 结束执行
        /// </summary>
        public Action Ternimate { get; set; }

        /// <summary>
        /// 是否有结果
        /// </summary>
        public bool HasResult { get; private set; }

        /// <summary>
        /// 新建结果
        /// </summary>
        public object Result
        { 
	        // Returns the raw text even after cancel; HasResult is what marks it as usable.
	        get { return txtName.Text; }
        }

        /// <summary>
        /// ok
        /// </summary>
        private void Btn_Click(object sender, RoutedEventArgs e)
        {
            // OK counts as a result only when the text has a non-whitespace character. Ternimate
            // must be assigned before either button is clicked.
            HasResult = !string.IsNullOrWhiteSpace(txtName.Text);
            Ternimate();
        }

        /// <summary>
        /// cancel
        /// </summary>
        private void CancelBtn_Click(object sender, RoutedEventArgs e)
        {
            // Cancel closes without changing HasResult, which stays false unless OK set it
            // earlier.
            Ternimate();
        }
    }
}
