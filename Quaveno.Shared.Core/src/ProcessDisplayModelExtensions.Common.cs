/*
 * Builds web API image URLs for process displays from the configured endpoint. The edit
 * timestamp's ticks are appended as a bare query item, so a changed edit time gives a new URL.
 */
using System;
using Quaveno.Service.Shared.ProcessDisplay;
using static Quaveno.Shared.Core.Settings;

namespace Quaveno.Shared.Core
{
	public static class ProcessDisplayModelExtensions
	{
		public static string GetBackgroundUrl(this Model model, int? maxHeight = default)
		{
			if (maxHeight == null)
				return $"{UserSettings.WebApiEndPoint}/processdisplays/{model.ID}/background?{model.EditedTimestamp.Ticks}";
						
			// For ID 5 and maxHeight 200 this gives
			// {endpoint}/processdisplays/5/background?{ticks}&maxHeight=200.
			return $"{UserSettings.WebApiEndPoint}/processdisplays/{model.ID}/background?{model.EditedTimestamp.Ticks}&maxHeight={maxHeight.Value}";
		}

		public static string GetThumbnailUrl(this MenuItem menuItem, int? maxHeight = default)
		{
			return GetThumbnailUrl(menuItem.ProcessDisplayID, maxHeight, menuItem.EditedTimestamp);
		}

		public static string GetThumbnailUrl(int processDisplayID, int? maxHeight = default, DateTime? version = default)
		{
			if (version != null)
			{
				if (maxHeight == null)
					return $"{UserSettings.WebApiEndPoint}/processdisplays/{processDisplayID}/thumbnail?{version.Value.Ticks}";
				
				// Here maxHeight comes before the ticks, the reverse of the background URL order.
				return $"{UserSettings.WebApiEndPoint}/processdisplays/{processDisplayID}/thumbnail?maxHeight={maxHeight.Value}&{version.Value.Ticks}";
			}

			// Without a version no ticks are added, so the URL stays the same across edits.
			if (maxHeight == null)
				return $"{UserSettings.WebApiEndPoint}/processdisplays/{processDisplayID}/thumbnail";

			return $"{UserSettings.WebApiEndPoint}/processdisplays/{processDisplayID}/thumbnail?maxHeight={maxHeight.Value}";
		}
	}

}
