/*
 * Container view model for one selected tag, grouping three child view models: tag details,
 * real-time values and attachments. The constructor stores the children, marks the attachments as
 * tag attachments, sets their titles and fixes their order in Items. TagSelected must be set,
 * through its internal setter, before initialisation, because OnInit reads its ID without a null
 * check. OnInit then logs the view through the analytics client and passes the tag, or its ID, to
 * each child. On first activation the titles are set again from Strings.
 */
using System.Threading.Tasks;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using Quaveno.Mobile.ProcessEquipment;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Mobile.Forms.Core;
using GalraTec;
using Quaveno.Service.Shared.Clients;
using System.Collections.Generic;
using Quaveno.Service.Shared.DataAnalysis;

namespace Quaveno.Mobile.DataAnalytics
{
    public class LandingDataAnalyticsViewModel : ViewModel
    {

        private readonly IDataAnalyticsClient _dataAnalyticsClient;
        private TagSearchItemResult _tagSelected;
        private TagDetailsViewModel _tagInfoViewModel;
        private RealTimeTagValuesViewModel _tagRealTimeValueViewModel;
        private DefaultAttachmentsViewModel _tagAttachmentsViewModel;
        private ICollection<ViewModel> _items;

        
        
        /// <summary>
        /// The internal setter means only code in this assembly can choose the tag; OnInit depends
        /// on it being set first.
        /// </summary>
        public TagSearchItemResult TagSelected
        {
            get => _tagSelected;
            internal set
            {
                if (Equals(_tagSelected, value))
                    return;
                _tagSelected = value;
                OnPropertyChanged();
                
            }
        }

        public LandingDataAnalyticsViewModel(
            IDataAnalyticsClient dataAnalyticsClient,
            TagDetailsViewModel tagInfoViewModel,
            RealTimeTagValuesViewModel tagRealTimeValueViewModel,
            DefaultAttachmentsViewModel attachmentsViewModel,
            INavigator navigator,
            IDialogService dialogService
            )
        {

            _dataAnalyticsClient = dataAnalyticsClient;
            TagInfoViewModel = tagInfoViewModel;
            TagRealTimeValueViewModel = tagRealTimeValueViewModel;
            TagAttachmentsViewModel = attachmentsViewModel;
            // Marks the attachments as belonging to a tag; the matching SubjectID is set later in
            // OnInit.
            TagAttachmentsViewModel.SubjectType = Service.Shared.Common.AttachmentEntity.Tag;
            
            UpdatePartNames();
            // A fixed three-element array in the order info, real-time values, attachments. It
            // implements ICollection<ViewModel>, but Add and Remove throw NotSupportedException.
            // It holds the instances present at construction, so later replacing one of the three
            // properties does not update Items.
            Items = new ViewModel[]
            {
                TagInfoViewModel,TagRealTimeValueViewModel,TagAttachmentsViewModel
            };


        }

        /// <summary>
        /// Writes the titles from Strings onto the current child instances; it runs in the
        /// constructor and again on first activation.
        /// </summary>
        private void UpdatePartNames()
        {
            TagInfoViewModel.Title = Strings.TagInfo;
            TagRealTimeValueViewModel.Title = Strings.TagRealTimeValues;
            TagAttachmentsViewModel.Title = Strings.Attachments;
        }

        protected override async Task OnInit()
        {
            await base.OnInit();


            // Awaited before any child is configured, so if logging the view fails the children
            // never receive the tag.
            await _dataAnalyticsClient.SaveTagInfoLogAsync(TagSelected.ID, ViewTypeLog.MobileDataAnalytics);

            // The real-time view gets an array with just this tag's ID, for example ID 42 gives {
            // 42 }.
            TagRealTimeValueViewModel.TagIDs = new[] { TagSelected.ID };

            // The details view receives the whole search result, while the attachments view gets
            // only its ID.
            TagInfoViewModel.TagSelected = TagSelected;
            TagAttachmentsViewModel.SubjectID = TagSelected.ID;
        }

        protected override async Task OnFirstActivation()
        {
            await base.OnFirstActivation();


            // Sets the titles again so they match the current Strings values when the view is
            // first shown.
            UpdatePartNames();
        }


        public TagDetailsViewModel TagInfoViewModel
        {
            get => _tagInfoViewModel;
            set
            {
                if (Equals(_tagInfoViewModel, value))
                    return;
                _tagInfoViewModel = value;
                OnPropertyChanged();
            }
        }

        public RealTimeTagValuesViewModel TagRealTimeValueViewModel
        {
            get => _tagRealTimeValueViewModel;
            set
            {
                if (Equals(_tagRealTimeValueViewModel, value))
                    return;
                _tagRealTimeValueViewModel = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Its SubjectType is set in the constructor; a replacement assigned through this public
        /// setter does not get that setting.
        /// </summary>
        public DefaultAttachmentsViewModel TagAttachmentsViewModel
        {
            get => _tagAttachmentsViewModel;
            set
            {
                if (Equals(_tagAttachmentsViewModel, value))
                    return;
                _tagAttachmentsViewModel = value;
                OnPropertyChanged();
            }
        }

        public ICollection<ViewModel> Items
        {
            get => _items;
            set
            {
                if (Equals(_items, value))
                    return;
                _items = value;
                OnPropertyChanged();
            }
        }
    }
}
