/*
 * Typed settings backend built on the cross-platform settings plugin. DoGet and DoSet branch on
 * the generic type and handle string, int, bool, Guid, DateTime, float, long and double, plus
 * nullable forms of every one except string. A nullable value is stored as its plain type, with a
 * sentinel standing for null: MinValue for int, float, long, double and DateTime, false for bool,
 * and Guid.Empty for Guid. Reading maps the sentinel back to the caller's default. As a result, a
 * real stored value equal to the sentinel also reads back as the default.
 */
namespace Quaveno.Mobile.Platform
{
	using System;
	using System.Threading.Tasks;

	using Quaveno.Shared.Core;

	using Plugin.Settings;
	using Plugin.Settings.Abstractions;

	public class NativeUserSettings : BaseUserSettings
	{
		/// <summary>
		/// The plugin's current instance is looked up on every access instead of being kept.
		/// </summary>
		private Plugin.Settings.Abstractions.ISettings Store => CrossSettings.Current;

		public override Task ClearAsync()
		{
			Store.Clear ();
			// Clearing is synchronous. Task.Delay(0) only supplies an already completed task.
			return Task.Delay (0);
		}

		protected override T DoGet<T> (string key, T defaultValue = default (T))
		{
			Type type = typeof (T);
			// Nullable branches require the key to exist. A missing nullable key skips every
			// branch and ends at the final return of defaultValue.
			bool contains = Store.Contains (key);
			if (type == typeof (string))
				return (T)(object)Store.GetValueOrDefault (key, (string)(object)defaultValue);
			if (type == typeof (int))
				return (T)(object)Store.GetValueOrDefault (key, (int)(object)defaultValue);
			if (type == typeof (int?) && contains)
			{
				// Example: a null saved as int? was written as Int32.MinValue and reads back as
				// defaultValue, while a saved 5 returns 5.
				Int32? intValue = Store.GetValueOrDefault (key, Int32.MinValue);
				if (intValue == Int32.MinValue)
					return defaultValue;
				else
					return (T)(object)intValue;
			}

			if (type == typeof (bool))
				return (T)(object)Store.GetValueOrDefault (key, (bool)(object)defaultValue);
			if (type == typeof (bool?) && contains)
			{
				bool? boolValue = Store.GetValueOrDefault (key, false);
				// A stored true returns true. A stored false cannot be told apart from a stored
				// null, so it yields defaultValue.
				if (boolValue == false) return defaultValue;
				return (T)(object)boolValue;
			}

			if (type == typeof (Guid))
				return (T)(object)Store.GetValueOrDefault (key, (Guid)(object)defaultValue);
			if (type == typeof (Guid?) && contains)
			{
				Guid? gidValue = Store.GetValueOrDefault (key, Guid.Empty);
				if (gidValue == Guid.Empty) return defaultValue;
				return (T)(object)gidValue;
			}

			if (type == typeof (DateTime))
				return (T)(object)Store.GetValueOrDefault (key, (DateTime)(object)defaultValue);
			if (type == typeof (DateTime?) && contains)
			{
				DateTime? dateValue = Store.GetValueOrDefault (key, DateTime.MinValue);
				if (dateValue == DateTime.MinValue)
					return defaultValue;
				else
					return (T)(object)dateValue;
			}

			if (type == typeof (float))
				return (T)(object)Store.GetValueOrDefault (key, (float)(object)defaultValue);
			if (type == typeof (float?) && contains)
			{
				float? floatValue = Store.GetValueOrDefault (key, float.MinValue);
				if (floatValue == float.MinValue)
					return defaultValue;
				else
					return (T)(object)floatValue;
			}

			if (type == typeof (long))
				return (T)(object)Store.GetValueOrDefault (key, (long)(object)defaultValue);
			if (type == typeof (long?) && contains)
			{
				long? longValue = Store.GetValueOrDefault (key, long.MinValue);
				if (longValue == long.MinValue)
					return defaultValue;
				else 
					return (T)(object)longValue;
			}

			if (type == typeof (double))
				return (T)(object)Store.GetValueOrDefault (key, (double)(object)defaultValue);
			if (type == typeof (double?) && contains)
			{
				double? doubleValue = Store.GetValueOrDefault (key, double.MinValue);
				if (doubleValue == double.MinValue) return defaultValue;
				return (T)(object)doubleValue;
			}

			// Types that are not listed also end here and get the default.
			return defaultValue;
		}

		protected override void DoSet<T> (string key, T value)
		{
			Type type = typeof (T);
			if (type == typeof (string))
			{
				Store.AddOrUpdateValue (key, (string)(object)value);
				return;
			}

			if (type == typeof (int))
			{
				Store.AddOrUpdateValue (key, (int)(object)value);
				return;
			}
			if (type == typeof (int?))
			{
				Store.AddOrUpdateValue (key,
					((int?)(object)value).GetValueOrDefault (Int32.MinValue));
				return;
			}

			if (type == typeof (bool))
			{
				Store.AddOrUpdateValue (key, (bool)(object)value);
				return;
			}
			if (type == typeof (bool?))
			{
				Store.AddOrUpdateValue (key,
					((bool?)(object)value).GetValueOrDefault ());
				return;
			}

			if (type == typeof (Guid))
			{
				Store.AddOrUpdateValue (key, (Guid)(object)value);
				return;
			}
			if (type == typeof (Guid?))
			{
				Store.AddOrUpdateValue (key,
					((Guid?)(object)value).GetValueOrDefault ());
				return;
			}

			if (type == typeof (DateTime))
			{
				Store.AddOrUpdateValue (key, (DateTime)(object)value);
				return;
			}
			if (type == typeof (DateTime?))
			{
				// GetValueOrDefault() with no argument gives DateTime.MinValue, which matches the
				// sentinel DoGet checks for.
				Store.AddOrUpdateValue (key,
					((DateTime?)(object)value).GetValueOrDefault ());
				return;
			}

			if (type == typeof (float))
			{
				Store.AddOrUpdateValue (key, (float)(object)value);
				return;
			}
			if (type == typeof (float?))
			{
				Store.AddOrUpdateValue (key,
					((float?)(object)value).GetValueOrDefault (float.MinValue));
				return;
			}

			if (type == typeof (long))
			{
				Store.AddOrUpdateValue (key, (long)(object)value);
				return;
			}
			if (type == typeof (long?))
			{
				Store.AddOrUpdateValue (key,
					((long?)(object)value).GetValueOrDefault (long.MinValue));
				return;
			}

			if (type == typeof (double))
			{
				Store.AddOrUpdateValue (key, (double)(object)value);
				return;
			}
			// A type not matched by any branch falls out of the method without anything being
			// stored.
			if (type == typeof (double?))
			{
				Store.AddOrUpdateValue (key,
					((double?)(object)value).GetValueOrDefault (double.MinValue));
			}
		}

		protected override bool DoRemove (string key)
		{
			// Returns whether the key existed before the call, and Remove is issued whether or not
			// it did.
			bool found = Store.Contains (key);
			Store.Remove (key);
			return found;
		}
	}
}
