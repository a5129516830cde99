/*
 * Chooses a DataTemplate for each bound item from its runtime type. A null item gets no template,
 * and a type seen before gets its cached template. Otherwise a view factory, fetched from the
 * default container, resolves a view type. Templates are cached per item type only when the
 * factory's out flag stays false. When that flag is set, a new uncached template is returned, and
 * items the factory cannot resolve get the shared default template.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using Xamarin.Forms;
using Quaveno.Shared.Core.MVVM;
using Quaveno.Shared.IoC;

namespace Quaveno.Mobile.Forms.Core
{
    public class ViewModelToTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// A single instance is reused for every item that falls through to the default.
        /// </summary>
        private DataTemplate DefaultDataTemplate { get; } = new DataTemplate(typeof(ItemInfoView));

        /// <summary>
        /// This is looked up in the container on each access rather than stored. If the lookup
        /// gives null, the ?. call leaves viewType null and typeIsView false, so the default
        /// template is returned.
        /// </summary>
        public IViewFactory<Element> ViewFactory => Container.Default.GetInstance<IViewFactory<Element>>();

        public ViewModelToTemplateSelector()
        {
            TemplateDictionary = new ConcurrentDictionary<Type, DataTemplate>();
        }

        public IDictionary<Type, DataTemplate> TemplateDictionary { get; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item == null)
            {
                return null;
            }

            var itemType = item.GetType();
            DataTemplate dataTemplate;
            if (TemplateDictionary.TryGetValue(itemType, out dataTemplate))
            {
                return dataTemplate;
            }

            var typeIsView = false;
            // typeIsView must start as false because the out argument is never assigned when
            // ViewFactory is null.
            var viewType = ViewFactory?.Resolve(item, out typeIsView);

            if (typeIsView)
            {
                return new DataTemplate(viewType);
            }
            else if (viewType != null)
            {
                // The assignment stores the template and also returns it, so later items of the
                // same type are served by the lookup above.
                return TemplateDictionary[itemType] = new DataTemplate(viewType);
            }
            return DefaultDataTemplate;
        }
    }
}
