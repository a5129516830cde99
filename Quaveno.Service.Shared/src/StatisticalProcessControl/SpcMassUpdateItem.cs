/*
 * Holds one tag's editable row for a bulk update of statistical process control settings: its
 * name, description, area and process-group IDs and labels, KPI and gap flags, and
 * performance-sampling options. Every setter drops a value equal to the current one. Otherwise it
 * stores the value and posts change notifications through the StatusItem base, also naming any
 * computed property that reads it. HasPerformanceKpi and CanUpdateKpi are recomputed from the
 * stored values on each read. UpdateTag then writes the row's IDs and performance settings onto a
 * TagUpdateDTO.
 */
using Quaveno.Service.Shared.Abstract;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.Core;
using System;
using System.Reactive.Linq;

namespace Quaveno.Service.Shared.StatisticalProcessControl
{
	public class SpcMassUpdateItem : StatusItem
	{
		/// <summary>
		/// Each constant's value is its own identifier through nameof; for example, TagName is
		/// "TagName". It must match the outer property it names for bindings to react.
		/// </summary>
		private static class PropertyNames
		{
			public const string TagName = nameof(TagName);
			public const string Description = nameof(Description);
			public const string AreaId = nameof(AreaId);
			public const string SubAreaId = nameof(SubAreaId);
			public const string ProcessGroupId = nameof(ProcessGroupId);
			public const string SubProcessGroupId = nameof(SubProcessGroupId);
			public const string Area = nameof(Area);
			public const string SubArea = nameof(SubArea);
			public const string ProcessGroup = nameof(ProcessGroup);
			public const string SubProcessGroup = nameof(SubProcessGroup);
			public const string CanUpdateKpi = nameof(CanUpdateKpi);
			public const string IsKPIEnabled = nameof(IsKPIEnabled);
			public const string IsQuavenoGapEnabled = nameof(IsQuavenoGapEnabled);
			public const string HasPerformanceKpi = nameof(HasPerformanceKpi);
			public const string TriggerInterval = nameof(TriggerInterval);
			public const string DataInterval = nameof(DataInterval);
			public const string InterpolationInterval = nameof(InterpolationInterval);
			public const string InterpolationType = nameof(InterpolationType);
			public const string KPIType = nameof(KPIType);
		}

		public string TagName
		{
			get
			{
				return tagName;
			}

			set
			{
				// Ordinal comparison, so a change only in letter case still counts as a new value.
				if (string.Equals(tagName, value, StringComparison.Ordinal))
					return;

				tagName = value;
				PostPropertyChanged(PropertyNames.TagName);
			}
		}

		public string Description
		{
			get
			{
				return description;
			}

			set
			{
				if (string.Equals(description, value, StringComparison.Ordinal))
					return;

				description = value;
				PostPropertyChanged(PropertyNames.Description);
			}
		}

		public int AreaId
		{
			get
			{
				return areaId;
			}

			set
			{
				if (areaId == value)
					return;

				areaId = value;
				PostPropertyChanged(PropertyNames.AreaId);
			}
		}

		public int SubAreaId
		{
			get
			{
				return subAreaId;
			}

			set
			{
				if (subAreaId == value)
					return;

				subAreaId = value;
				PostPropertyChanged(PropertyNames.SubAreaId);
			}
		}

		public int ProcessGroupId
		{
			get
			{
				return processGroupId;
			}

			set
			{
				if (processGroupId == value)
					return;

				processGroupId = value;
				PostPropertyChanged(PropertyNames.ProcessGroupId);
			}
		}

		public int SubProcessGroupId
		{
			get
			{
				return subProcessGroupId;
			}

			set
			{
				if (subProcessGroupId == value)
					return;

				subProcessGroupId = value;
				PostPropertyChanged(PropertyNames.SubProcessGroupId);
			}
		}

		public string Area
		{
			get
			{
				return area;
			}

			set
			{
				if (string.Equals(area, value, StringComparison.Ordinal))
					return;

				area = value;
				PostPropertyChanged(PropertyNames.Area);
			}
		}

		public string SubArea
		{
			get
			{
				return subArea;
			}

			set
			{
				if (string.Equals(subArea, value, StringComparison.Ordinal))
					return;

				subArea = value;
				PostPropertyChanged(PropertyNames.SubArea);
			}
		}

		public string ProcessGroup
		{
			get
			{
				return processGroup;
			}

			set
			{
				if (string.Equals(processGroup, value, StringComparison.Ordinal))
					return;

				processGroup = value;
				PostPropertyChanged(PropertyNames.ProcessGroup);
			}
		}

		public string SubProcessGroup
		{
			get
			{
				return subProcessGroup;
			}

			set
			{
				if (string.Equals(subProcessGroup, value, StringComparison.Ordinal))
					return;

				subProcessGroup = value;
				PostPropertyChanged(PropertyNames.SubProcessGroup);
			}
		}

		public bool IsKPIEnabled
		{
			get
			{
				return isKPIEnabled;
			}

			set
			{
				if (isKPIEnabled == value)
					return;

				isKPIEnabled = value;
				// CanUpdateKpi reads IsKPIEnabled, so its notification is posted alongside the
				// property's own.
				PostPropertyChanged(PropertyNames.CanUpdateKpi);
				PostPropertyChanged(PropertyNames.IsKPIEnabled);
			}
		}

		public bool IsQuavenoGapEnabled
		{
			get
			{
				return isQuavenoGapEnabled;
			}

			set
			{
				if (isQuavenoGapEnabled == value)
					return;

				isQuavenoGapEnabled = value;
				// CanUpdateKpi also reads IsQuavenoGapEnabled, so bindings need this notification too.
				PostPropertyChanged(PropertyNames.CanUpdateKpi);
				PostPropertyChanged(PropertyNames.IsQuavenoGapEnabled);
			}
		}

		/// <summary>
		/// All three sampling settings must be set. For example, TriggerInterval and DataInterval
		/// not None but InterpolationInterval 0 gives false.
		/// </summary>
		public bool HasPerformanceKpi => TriggerInterval != TagTriggerInterval.None && DataInterval != TagDataInterval.None && InterpolationInterval != 0;
		/// <summary>
		/// True when any one of the three holds. With HasPerformanceKpi false, a row can still
		/// update KPIs through IsKPIEnabled or IsQuavenoGapEnabled.
		/// </summary>
		public bool CanUpdateKpi => (HasPerformanceKpi || IsKPIEnabled) || IsQuavenoGapEnabled;


		public TagTriggerInterval TriggerInterval
		{
			get
			{
				return triggerInterval;
			}

			set
			{
				if (triggerInterval == value)
					return;

				triggerInterval = value;
				// Each of the three settings feeding HasPerformanceKpi posts both computed names
				// before its own. Neither computed property has a setter that could notify for
				// itself.
				PostPropertyChanged(PropertyNames.HasPerformanceKpi);
				PostPropertyChanged(PropertyNames.CanUpdateKpi);
				PostPropertyChanged(PropertyNames.TriggerInterval);
			}
		}

		public TagDataInterval DataInterval
		{
			get
			{
				return dataInterval;
			}

			set
			{
				if (dataInterval == value)
					return;

				dataInterval = value;
				PostPropertyChanged(PropertyNames.HasPerformanceKpi);
				PostPropertyChanged(PropertyNames.CanUpdateKpi);
				PostPropertyChanged(PropertyNames.DataInterval);
			}
		}

		public int InterpolationInterval
		{
			get
			{
				return interpolationInterval;
			}

			set
			{
				if (interpolationInterval == value)
					return;

				interpolationInterval = value;
				PostPropertyChanged(PropertyNames.HasPerformanceKpi);
				PostPropertyChanged(PropertyNames.CanUpdateKpi);
				PostPropertyChanged(PropertyNames.InterpolationInterval);
			}
		}

		public InterpolationMethod InterpolationType
		{
			get
			{
				return interpolationType;
			}

			set
			{
				if (interpolationType == value)
					return;

				interpolationType = value;
				// InterpolationType and KPIType feed no computed property, so only their own name
				// is posted.
				PostPropertyChanged(PropertyNames.InterpolationType);
			}
		}

		public PerformanceKPIType KPIType
		{
			get
			{
				return kpiType;
			}

			set
			{
				if (kpiType == value)
					return;

				kpiType = value;
				PostPropertyChanged(PropertyNames.KPIType);
			}
		}

		/// <summary>
		/// Mutates the passed tag and returns the same object, so the argument must not be null.
		/// Only the four IDs and the performance block are copied; names, labels and description
		/// are not.
		/// </summary>
		public TagUpdateDTO UpdateTag(TagUpdateDTO tag)
		{
			tag.AreaID = AreaId;
			tag.SubAreaID = SubAreaId;
			tag.ProcessGroupID = ProcessGroupId;
			tag.ProcessSubGroupID = SubProcessGroupId;
			// The performance block is written only when the tag already has one or a KPI or gap
			// flag is on. A tag with no block and both flags off keeps Performance null, even if
			// HasPerformanceKpi is true.
			if (tag.Performance != null || IsKPIEnabled || IsQuavenoGapEnabled)
			{
				// A missing block is created so the flags and sampling options have somewhere to
				// land.
				if (tag.Performance == null)
					tag.Performance = new TagPerformanceDTO();

				// Once this branch runs, all seven settings overwrite the tag's values, including
				// switching flags off.
				tag.Performance.IsKPIEnabled = IsKPIEnabled;
				tag.Performance.IsQuavenoGapEnabled = IsQuavenoGapEnabled;

				tag.Performance.TriggerInterval = TriggerInterval;
				tag.Performance.DataInterval = DataInterval;
				tag.Performance.InterpolationInterval = InterpolationInterval;
				tag.Performance.InterpolationType = InterpolationType;
				tag.Performance.KPIType = KPIType;
			}

			return tag;
		}

		private string tagName;
		private string description;
		private int areaId;
		private int subAreaId;
		private int processGroupId;
		private int subProcessGroupId;
		private string area;
		private string subArea;
		private string processGroup;
		private string subProcessGroup;
		private bool isKPIEnabled;
		private bool isQuavenoGapEnabled;
		private TagTriggerInterval triggerInterval;
		private TagDataInterval dataInterval;
		private int interpolationInterval;
		private InterpolationMethod interpolationType;
		private PerformanceKPIType kpiType;
	}
}
