/*
 * Base for key-value stores exposed through observables. Each public operation checks the key with
 * ThrowOnNullIfDebugging, then hands off to the matching protected Do method that a subclass
 * supplies. Empty skips the key check, and Set turns null content into a Remove.
 */
using System;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Storage
{
	public abstract class StorageBase<TKey, TValue> : PropertyChangedNotifier, IStorage<TKey, TValue>
	{
		protected abstract IObservable<TValue> DoGet(TKey key);
		protected abstract IObservable<None> DoSet(TKey key, TValue content);
		protected abstract IObservable<bool> DoRemove(TKey key);
		protected abstract IObservable<bool> DoKeyExists(TKey key);
		protected abstract IObservable<KeyInfo> DoGetKeyInfo(TKey key);
		protected abstract IObservable<None> DoEmpty();

		protected StorageBase()
		{
			// GetType returns the concrete subclass, so each store is named after its own class
			// unless a subclass sets Name.
			Name = GetType().Name;
		}

		public string Name
		{
			get
			{
				return name;
			}

			protected set
			{
				if (string.Equals(name, value, StringComparison.Ordinal))
					return;

				name = value;
				OnPropertyChanged("Name");
			}
		}

		/// <summary>
		/// A no-op hook; subclasses override it for setup.
		/// </summary>
		public virtual void Init()
		{
		}

		public IObservable<TValue> Get(TKey key)
		{
			if (ThrowOnNullIfDebugging(key))
				return Observable.Return(default(TValue));

			return DoGet(key);
		}

		public IObservable<None> Set(TKey key, TValue content)
		{
			if (ThrowOnNullIfDebugging(key))
				return Observable.Return(None.Default);

			if (content == null)
				return Remove(key).Select(_ => None.Default);

			return DoSet(key, content);
		}

		public IObservable<bool> KeyExists(TKey key)
		{
			if (ThrowOnNullIfDebugging(key))
				return Observable.Return(false);

			return DoKeyExists(key);
		}

		public IObservable<bool> Remove(TKey key)
		{
			if (ThrowOnNullIfDebugging(key))
				return Observable.Return(false);

			return DoRemove(key);
		}

		public IObservable<None> Empty()
		{
			return DoEmpty();
		}

		public IObservable<KeyInfo> GetKeyInfo(TKey key)
		{
			if (ThrowOnNullIfDebugging(key))
				return Observable.Return((KeyInfo)null);

			return DoGetKeyInfo(key);
		}

		/// <summary>
		/// Returns false for a non-null value that is not a blank string. A null value or a blank
		/// string throws ArgumentNullException with the caller's member, file and line.
		/// </summary>
		protected bool ThrowOnNullIfDebugging<T>(T value, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
		{
			bool isValid = value != null && !(value is string text && string.IsNullOrWhiteSpace(text));
			if (isValid)
				return false;

			// The caller-info parameters are filled at each call site, so the message names the
			// public method that received the bad key, not this helper.
			string message = string.Format("Argument specified at {0}, File Path: {1}, Line Number: {2}", memberName, sourceFilePath, sourceLineNumber);
			throw new ArgumentNullException(message);
		}

		/// <summary>
		/// Pairs a string id with an untyped task. ID returns a reference to the id field, so
		/// callers can read or reassign the stored id through it.
		/// </summary>
		public class TaskInfo
		{
			public string id;

			public TaskInfo(ref string id, object task)
			{
				// Only the string value is copied into the field; later writes to the caller's
				// variable do not reach it.
				this.id = id;
				Task = task;
			}

			public ref string ID
			{
				get
				{
					return ref id;
				}
			}

			public object Task { get; }
		}

		private string name;
	}
}
