using System;
using System.Collections.Generic;
using System.Linq;
using Quaveno.Service.Shared.Extensions;
using Quaveno.Service.Shared.ProcessDisplay;
using Quaveno.Shared.Core;

namespace Quaveno.Mobile.ProcessDisplay
{
    /// <summary>
    /// The other half of the diagram view model: tag ids and data of the diagram's objects, their
    /// screen layout, and the live values pushed for their tags.
    /// </summary>
    public partial class ProcessDisplayDetailsViewModel
    {
        /// <summary>
        /// A tag object's ObjectID is its tag's id (as BaseObjectExtensions.GetTagAccessors reads it).
        /// </summary>
        private int GetTagId(BaseObject component) => component.ObjectID;

        /// <summary>
        /// The data an object is bound to: a ProcessDisplay.Tag, a TagList or an OnOffTag; null for
        /// an object bound to nothing.
        /// </summary>
        private object SelectTypeObject(ComponentContainerViewModel container)
        {
            switch (container.Component)
            {
                case TagObject tagObject: return tagObject.Data;
                case TagListObject tagListObject: return tagListObject.Data;
                case OnOffTagObject onOffTagObject: return onOffTagObject.Data;
                default: return null;
            }
        }

        /// <summary>
        /// Lays every object out on the display: position and size, rotation, font size and, for
        /// tag objects, the gauge range from the tag's limits. Without a measured size the display
        /// takes the model's own size.
        /// </summary>
        private void UpdateComponentPositions()
        {
            if (DisplayComponents == null || ProcessDisplayModel?.Width == null || ProcessDisplayModel.Height == null)
            {
                return;
            }
            if (DisplayWidth < 200 || DisplayHeight < 200)
            {
                // Setting the size comes back here through OnPropertyChanged once both are set.
                DisplayWidth = (float)ProcessDisplayModel.Width.Value;
                DisplayHeight = (float)ProcessDisplayModel.Height.Value;
                return;
            }
            foreach (var component in DisplayComponents)
            {
                component.RectPosition = CalculatePosition(ProcessDisplayModel, component.Component);
                component.RotationAngle = component.Component.Angle;
                if (component.Component is ILabel label)
                {
                    component.FontSize = SetFontSize(label.FontSize);
                }
                if (component.TagModel != null)
                {
                    component.MinimumValue = GetMinimumTagValue(component.TagModel);
                    component.MaximumValue = GetMaximumTagValue(component.TagModel);
                    component.Step = (component.MaximumValue - component.MinimumValue) / 4;
                }
            }
        }

        /// <summary>
        /// Applies pushed values to the tags, to each object's tag model and to the objects' own
        /// data; values of tags not on the diagram are skipped.
        /// </summary>
        private void UpdateTagValues(IEnumerable<Quaveno.Mobile.ProcessEquipment.TagValue> tagValues)
        {
            try
            {
                // Refreshing this timestamp keeps the watchdog from reconnecting.
                LastUpdate = DateTime.Now;
                var values = tagValues.Where(tagValue => TagsMap.ContainsKey(tagValue.ID)).ToArray();
                foreach (var tagValue in values)
                {
                    TagsMap[tagValue.ID].Value = tagValue.Value;
                    foreach (var component in DisplayComponents.Where(c => c.ID == tagValue.ID && c.TagModel != null))
                    {
                        component.TagModel.Value = tagValue.Value;
                    }
                }
                DisplayComponents.Select(c => c.Component).UpdateValues(values.Select(v => v.ID).ToArray(), values.Select(v => v.Value).ToArray());
            }
            catch (Exception ex)
            {
                ex.Report();
            }
        }
    }
}
