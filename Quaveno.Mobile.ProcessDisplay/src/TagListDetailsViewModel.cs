/*
 * Holds one tag list for display and, on first activation, uses the list's name as the page title
 * when that name is not blank.
 */
using System;
using System.Threading.Tasks;

using Quaveno.Service.Shared.DataAnalysis;
using Quaveno.Shared.Core.MVVM;
using GalraTec;

namespace Quaveno.Mobile.ProcessDisplay
{
    public class TagListDetailsViewModel : ViewModel
    {
        public TagListDetailsViewModel()
        {          
        }        

        public TagList TagList
        {
            get => _tagList;
            internal set
            {
                if (Equals(_tagList, value))
                    return;
                _tagList = value;
                OnPropertyChanged(nameof(TagList));
            }
        }
        private TagList _tagList;       

        protected override async Task OnFirstActivation()
        {
            await base.OnFirstActivation();

            // A null TagList gives a null name, which the blank check then skips, leaving Title as
            // it was.
            string name = TagList?.Name;

            if (!String.IsNullOrWhiteSpace(name))
                Title = name;
        }
    }
}
