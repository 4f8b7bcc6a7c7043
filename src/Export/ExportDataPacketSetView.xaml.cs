/*
 * Code-behind for the settings layout of the data packet export. MEF exports it under
 * "ExportDataPacketSetView", with a new instance for every import. Its DataSource is filled with
 * the "ExportDataPacketSetViewModel" import, and the override passes values straight through to
 * the base.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Export
{
    /// <summary>
    /// ExportDataPacketSetView.xaml 的交互逻辑
    /// </summary>
    [Export("ExportDataPacketSetView", typeof(UcViewBase))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class ExportDataPacketSetView : UcViewBase
    {
        public ExportDataPacketSetView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter and setter add no behavior; they exist so the Import attribute can target
        /// this property.
        /// </summary>
        [Import("ExportDataPacketSetViewModel", typeof(ViewModelBase))]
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
