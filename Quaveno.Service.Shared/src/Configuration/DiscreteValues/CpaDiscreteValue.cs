/*
 * Discrete value that groups a set of tag discrete values under one float value and a dictionary
 * type. Its Type and OriginalTagDiscreteValues have private setters, so they are set only through
 * the four public factories. Each factory passes a fixed TagDictionaryType to the private New,
 * which checks the tag id and the array before building the instance. Callers then edit FloatValue
 * and call GetUpdatedTagDiscreteValues to push it onto every wrapped tag value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Quaveno.Service.Shared.Common;
using System.Linq;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.ControlPerformanceAssessment.Enums;

namespace Quaveno.Service.Shared.Configuration.DiscreteValues
{
    public class CpaDiscreteValue : AbstractDiscreteValue
    {
        private TagDiscreteValue[] originalTagDiscreteValues;
        private TagDictionaryType type;

        public override string Origin => "CPA";
        public TagDiscreteValue[] OriginalTagDiscreteValues { get => originalTagDiscreteValues;
            private set {
                if(Equals(OriginalTagDiscreteValues, value)) return;
                originalTagDiscreteValues = value;
                // OriginalStringValues is derived from this array, so its change is announced too.
                OnPropertyChanged("OriginalStringValues");
                OnPropertyChanged("OriginalTagDiscreteValues");
            } 
        }

        /// <summary>
        /// Joins the wrapped string values with a comma and a space: "Open" and "Closed" give
        /// "Open, Closed", and an empty array gives an empty string.
        /// </summary>
        public string OriginalStringValues => string.Join(", ", OriginalTagDiscreteValues.Select(dv => dv.StringValue));

        [Required]
        public TagDictionaryType Type { get => type;
            private set {
                if(type == value) return;
                type = value;
                OnPropertyChanged("Type");
            } 
        }

        public static CpaDiscreteValue NewOut(int tagId, float floatValue, TagDiscreteValue[] tagDiscreteValues)
        {
            return New(tagId, floatValue, tagDiscreteValues, TagDictionaryType.Out);
        }

        public static CpaDiscreteValue NewManual(int tagId, float floatValue, TagDiscreteValue[] tagDiscreteValues)
        {
            return New(tagId, floatValue, tagDiscreteValues, TagDictionaryType.Manual);
        }

        public static CpaDiscreteValue NewAutomatic(int tagId, float floatValue, TagDiscreteValue[] tagDiscreteValues)
        {
            return New(tagId, floatValue, tagDiscreteValues, TagDictionaryType.Automatic);
        }

        public static CpaDiscreteValue NewCascade(int tagId, float floatValue, TagDiscreteValue[] tagDiscreteValues)
        {
            return New(tagId, floatValue, tagDiscreteValues, TagDictionaryType.Cascade);
        }

        private static CpaDiscreteValue New(int tagId, float floatValue, TagDiscreteValue[] tagDiscreteValues, TagDictionaryType type)
        {
            // Zero and negative ids are rejected. A null array throws ArgumentException here,
            // before OriginalStringValues or GetUpdatedTagDiscreteValues could enumerate it.
            if (tagId <= 0)
            {
                throw new ArgumentException("tagId must be a valid ID", nameof(tagId));
            }
            if(tagDiscreteValues == null)
            {
                throw new ArgumentException("tagDiscreteValues must not be null", nameof(tagDiscreteValues));
            }

            // The object initializer runs the setters in the order written, so each one raises its
            // own notification on the new instance.
            return new CpaDiscreteValue
            {
                IdTag = tagId,
                FloatValue = floatValue,
                OriginalTagDiscreteValues = tagDiscreteValues,
                Type = type
            };
        }

        /// <summary>
        /// Writes this value's FloatValue into each wrapped TagDiscreteValue in place and returns
        /// the same array, so any other holder of those objects sees the new value too. For
        /// example, a FloatValue of 2.5 over three tags sets all three to 2.5.
        /// </summary>
        public TagDiscreteValue[] GetUpdatedTagDiscreteValues()
        {
            foreach (var tagDiscreteValue in OriginalTagDiscreteValues)
            {
                tagDiscreteValue.FloatValue = FloatValue;
            }

            return OriginalTagDiscreteValues;
        }
    }
}
