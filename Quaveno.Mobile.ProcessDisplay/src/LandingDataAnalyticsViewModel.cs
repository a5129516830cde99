/*
 * Shows one selected tag as three parts: tag details, real-time values and attachments, gathered
 * in Items in that order. The constructor receives the three child view models, marks the
 * attachments part as belonging to a tag and sets the part titles. TagSelected must be set before
 * initialization, because OnInit logs the view through the analytics client and then hands the
 * tag's ID, or the tag itself, to each part. The titles are applied again on first activation.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Mobile.ProcessEquipment;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.DataAnalysis;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using System.Net.Http;
using GalraTec;
using Quaveno.Service.Shared.Logbook;

namespace Quaveno.Mobile.ProcessDisplay
{
    public class LandingDataAnalyticsViewModel : ViewModel
    {
        readonly IDataAnalyticsClient _dataAnalyticsClient;

        TagSearchItemResult tagSelected;
        /// <summary>
        /// Tag selecionada;
        /// </summary>
        public TagSearchItemResult TagSelected
        {
            get
            {
                return tagSelected;
            }

            // Internal setter: code in this assembly supplies the tag before the page is
            // initialized, and the view cannot set it.
            internal set
            {
                if (Equals(tagSelected, value))
                    return;

                tagSelected = value;
                OnPropertyChanged(nameof(TagSelected));
            }
        }
        
        

        public LandingDataAnalyticsViewModel(IDataAnalyticsClient dataAnalyticsClient, TagDetailsViewModel tagInfoViewModel,
        RealTimeTagValuesViewModel tagRealTimeValueViewModel, DefaultAttachmentsViewModel attachmentsViewModel,
        INavigator navigator, IDialogService dialogService)
        {
            _dataAnalyticsClient = dataAnalyticsClient;
            TagInfoViewModel = tagInfoViewModel;
            TagRealTimeValueViewModel = tagRealTimeValueViewModel;
            TagAttachmentsViewModel = attachmentsViewModel;
            // Setting the subject type here, before OnInit supplies SubjectID, makes the
            // attachments part pair the tag's ID with the tag entity type.
            TagAttachmentsViewModel.SubjectType = AttachmentEntity.Tag;

            UpdatePartNames();

            // Items is an array, so it holds the three instances present now. Replacing a child
            // property later leaves Items unchanged, and adding or removing entries in place
            // throws NotSupportedException.
            Items = new ViewModel[] { TagInfoViewModel, TagRealTimeValueViewModel, TagAttachmentsViewModel };
        }

        void UpdatePartNames()
        {
            TagInfoViewModel.Title = Strings.TagInfo;
            TagRealTimeValueViewModel.Title = Strings.TagRealTimeValues;
            TagAttachmentsViewModel.Title = Strings.Attachments;
        }
               

        protected override async Task OnInit()
        {
            await base.OnInit();
            // Throws a NullReferenceException if TagSelected is still null. The log call is
            // awaited first, so if it fails, the parts below are never given the tag.
            await _dataAnalyticsClient.SaveTagInfoLogAsync(TagSelected.ID, ViewTypeLog.LastValueView);
            // The real-time part receives a one-element array, so it follows only this tag.
            TagRealTimeValueViewModel.TagIDs = new[] { TagSelected.ID };
            TagInfoViewModel.TagSelected = TagSelected;
            TagAttachmentsViewModel.SubjectID = TagSelected.ID;
        }
        protected override async Task OnFirstActivation ()
        {
            await base.OnFirstActivation();
            // Re-reads the localized titles after base activation, so the part titles come from
            // Strings at that point and not only at construction.
            UpdatePartNames();
        }

        TagDetailsViewModel tagInfoViewModel;

        public TagDetailsViewModel TagInfoViewModel
        {
            get
            {
                return tagInfoViewModel;
            }

            set
            {
                if (Equals(tagInfoViewModel, value))
                    return;

                tagInfoViewModel = value;
                OnPropertyChanged(nameof(TagInfoViewModel));
            }
        }

        RealTimeTagValuesViewModel tagRealTimeValueViewModel;

        public RealTimeTagValuesViewModel TagRealTimeValueViewModel
        {
            get
            {
                return tagRealTimeValueViewModel;
            }

            set
            {
                if (Equals(tagRealTimeValueViewModel, value))
                    return;

                tagRealTimeValueViewModel = value;
                OnPropertyChanged(nameof(TagRealTimeValueViewModel));
            }
        }

        DefaultAttachmentsViewModel tagAttachmentsViewModel;
        
        public DefaultAttachmentsViewModel TagAttachmentsViewModel
        {
            get
            {
                return tagAttachmentsViewModel;
            }

            set
            {
                if (Equals(tagAttachmentsViewModel, value))
                    return;

                tagAttachmentsViewModel = value;
                OnPropertyChanged(nameof(TagAttachmentsViewModel));
            }
        }

        ICollection<ViewModel> items;

        public ICollection<ViewModel> Items
        {
            get
            {
                return items;
            }

            set
            {
                if (Equals(items, value))
                    return;

                items = value;
                OnPropertyChanged(nameof(Items));
            }
        }

        

    }
}
