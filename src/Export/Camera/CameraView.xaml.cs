/*
 * A camera view exported through MEF under a contract name, with a new instance for every import.
 * Assigning its imported view model subscribes to the "TakePhotoAction" message, and each such
 * message asks the player element to take a photo using the path carried in the message. When the
 * view unloads, the player is stopped and disposed, and all of this view's message registrations
 * are removed. Exceptions raised in either path are swallowed.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Export.Camera
{
    /// <summary>
    /// CameraView.xaml 的交互逻辑
    /// </summary>
    [Export("ExportDataPacketCameraView", typeof(UcViewBase))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class CameraView : UcViewBase
    {
        public CameraView()
        {
            InitializeComponent();

            // Cleanup is tied to Unloaded, so the player lives only while the view is loaded.
            this.Unloaded += UcViewBase_Unloaded;
        }

        [Import("ExportDataPacketCameraViewModel", typeof(ViewModelBase))]
        public override ViewModelBase DataSource
        {
            get
            {
                return base.DataSource;
            }
            set
            {
                base.DataSource = value;

                // The subscription is made on each view model assigned here.
                value.MessageAggregation.RegisterGeneralMsg<string>(this, 
                    "TakePhotoAction", TakePhoto);
            }
        }

        private void TakePhoto(Framework.Core.Base.MessageBase.GeneralArgs<string> photoPath)
        {
            try
            {
                // The message's Parameters string is passed straight to the player as the photo
                // target.
                this.player.TakePhoto(photoPath.Parameters);
            }
            catch (Exception)
            {
            }
        }

        private void UcViewBase_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The player is stopped before it is disposed. A failure in either call skips the
                // unregistering below.
                this.player.Stop(true);
                this.player.Dispose();

                // ?. skips unregistering when no view model was ever assigned.
                DataSource?.MessageAggregation.UnRegisterMsgAll(this);
            }
            catch (Exception)
            {
            }
        }
    }
}
