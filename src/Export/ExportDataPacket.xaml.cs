/*
 * Code-behind for the ExportDataPacket layout. MEF exports it as a UcViewBase under
 * "ExportDataPacketView" and creates a new instance for each import. Its DataSource receives the
 * view model imported as "ExportDataPacketViewModel", and the override only forwards to the base.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Export
{
    /// <summary>
    /// ExportDataPacket.xaml 的交互逻辑
    /// </summary>
    [Export("ExportDataPacketView", typeof(UcViewBase))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class ExportDataPacket : UcViewBase
    {
        public ExportDataPacket()
        {
            InitializeComponent();
        }

        /// <summary>
        /// MEF sets this property during composition, after the constructor has loaded the XAML.
        /// </summary>
        [Import("ExportDataPacketViewModel", typeof(ViewModelBase))]
        public override ViewModelBase DataSource
        {
            get
            {
                return base.DataSource;
            }
            set
            {
                base.DataSource = value;
            }
        }
    }
}
