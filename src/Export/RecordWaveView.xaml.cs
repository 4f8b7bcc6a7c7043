/*
 * Code-behind for the wave-recording layout. MEF exports it as "ExportDataPacketRecordWaveView",
 * creating a new instance per import. It gets its view model through the
 * "ExportDataPacketRecordWaveViewModel" import on DataSource, which simply forwards to the base
 * property.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Export
{
    /// <summary>
    /// RecordWaveView.xaml 的交互逻辑
    /// </summary>
    [Export("ExportDataPacketRecordWaveView", typeof(UcViewBase))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class RecordWaveView : UcViewBase
    {
        public RecordWaveView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Composition assigns this property once the constructor has finished building the layout.
        /// </summary>
        [Import("ExportDataPacketRecordWaveViewModel", typeof(ViewModelBase))]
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
