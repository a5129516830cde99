using Xamarin.Forms;
using Quaveno.Mobile.Forms.Core.Base;
using Quaveno.Mobile.Logbook;
using Quaveno.Mobile.Forms.Core.Utils;
using Ralronix.Mobile.Core.Utils;
using Quaveno.Mobile.Forms.Core.Controls;
using Ralronix.Mobile.Core.Common;
using Ralronix.Mobile.Core.Domain;
using Ralronix.Mobile.Core.Domain.Composites;
using Quaveno.Mobile.Entities;
using Quaveno.Mobile.Resources;
using Quaveno.Mobile.ProcessEquipment.ViewHelpers;
using Quaveno.Mobile.ProcessEquipment.Entities;
using OxyPlot;
using OxyPlot.Series;
using Quaveno.Mobile.Forms.Core.Controls.Graphs;
using ZXing.Mobile;
using Quaveno.Service.Shared.Core.Dto;
using Quaveno.Mobile.ProcessEquipment.ViewHelpers.TagHistory;
using Quaveno.Mobile.Forms.Core.Extensions;
using Xamarin.Forms.Xaml;
using System.CodeDom.Compiler;

namespace Quaveno.Mobile.ProcessEquipment.Views
{
    [XamlFilePath("Views\\TagExtendedView.xaml")]
    public partial class TagExtendedView : ContentPage
    {
        /// <summary>
        /// The page has no parameters and takes its whole layout from markup at construction time.
        /// </summary>
        public TagExtendedView()
        {
            // Builds the controls declared in the markup, including the scrollable details area;
            // any code touching named elements must run after this call or those fields are still
            // null.
            InitializeComponent();
        }
    }
}
