using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Diagram.Documents.ViewModels;
using QuabeRa.ModuleBase.Modules;

namespace QuabeRa.Diagram.Documents.Modules
{
    /// <summary>
    /// The document module of a video: the video's address, and Open, which lets its view model ask for another.
    /// </summary>
    public class VideoModule : DocumentModuleBase, IVideoModule
    {
        public VideoModule() : this(TypeRepository.GetItem<IVideoModuleViewModel>()) { }

        public VideoModule(IVideoModuleViewModel viewModel) : base(viewModel)
        {
            Caption = "Video";
        }

        protected override void OnViewModelAttached()
        {
            var video = (VideoModuleViewModel)ViewModel;
            var source = new LinkLabel { Dock = DockStyle.Top, Text = video.Source ?? "" };
            source.LinkClicked += (s, e) => { if (!string.IsNullOrEmpty(video.Source)) System.Diagnostics.Process.Start(video.Source); };
            video.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(video.Source)) source.Text = video.Source; };
            var open = new SimpleButton { Text = "Open", Dock = DockStyle.Top };
            open.Click += (s, e) => video.Open();
            Controls.Add(source);
            Controls.Add(open);
            base.OnViewModelAttached();
        }
    }
}
