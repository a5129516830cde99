/*
 * Manages the attachments of one subject, identified by SubjectType and SubjectID. Attachments
 * already on the server sit in SavedAttachments, and items picked from the camera, gallery or
 * files sit in NewAttachments until uploaded. CurrentAttachmentsView merges both lists and hides
 * anything flagged Deleted. Saving first deletes the flagged saved items, then uploads each new
 * item and moves it into the saved lists. Opening an attachment goes through the offline
 * attachments service, which checks the local cache before downloading. Set SubjectID before first
 * activation, because loading returns early while it is null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using Quaveno.Mobile.Platform.Media;
using Quaveno.Mobile.Platform.Notifications;
using Quaveno.Service.Shared;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.Analytics;
using Quaveno.Shared.Core.MVVM;
using static Quaveno.Shared.Core.Settings;
using GalraTec;
using Plugin.Permissions;
using Xamarin.Forms;
using Device = Xamarin.Forms.Device;
using Quaveno.Mobile.Platform;
using Quaveno.Mobile.Platform.IO;
using Quaveno.Mobile.Platform.Net;

namespace Quaveno.Mobile.Forms.Core
{
	public class DefaultAttachmentsViewModel : ViewModel
	{
		readonly IDialogService _dialogService;
		readonly IMediaService _mediaService;
		readonly IUserSettings _settings;
		readonly IFileSystemProvider _fileSystem;
		readonly IFileViewer _fileViewer;
		readonly INetworkService _networkService;
		readonly IAttachmentClient _attachmentClient;
		readonly INavigator _navigator;
		readonly IOfflineAttachmentsService _offlineAttachmentsService;
		readonly IEventStream _eventStream;
		
		public BusyContext BusyContext
		{
			get => _busyContext;
			set
			{
				if (Equals(_busyContext, value))
					return;

				_busyContext = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Reflects only the user's offline-mode setting, not real connectivity, which
		/// HasNetworkConnectivity checks separately through the network service.
		/// </summary>
		protected bool IsOnline => !_settings.InOfflineMode;

		public override string Title
		{
			get
			{
				var title = Strings.Attachments;
				var count = CurrentAttachmentsView.Count;

				// The count suffix appears only when the merged view is non-empty, and deleted
				// items are excluded. For example, 2 saved items plus 1 new item, with none
				// deleted, give the title followed by ": 3".
				return count > 0 ? $"{title}: {count}" : title;
			}
		}
		public int? SubjectID
		{
			get => _subjectID;
			set
			{
				if (SubjectID == value)
					return;

				_subjectID = value;
				OnPropertyChanged();
			}
		}
		public AttachmentEntity SubjectType
		{
			get => _subjectType;
			set
			{
				if (_subjectType == value)
					return;

				_subjectType = value;
				OnPropertyChanged();
			}
		}

		BusyContext _busyContext;
		int? _subjectID;
		AttachmentEntity _subjectType;

		public event EventHandler OnSaved;
		public event EventHandler OnDeleted;
		IList<AttachmentDTO> _attachments;

		/// <summary>
		/// Assigning this list rebuilds SavedAttachments from it, so any Deleted flags on the
		/// previous saved view models are discarded. LoadAttachmentsAsync sets SavedAttachments
		/// directly and leaves this list unchanged, so the two can hold different contents.
		/// </summary>
		public IList<AttachmentDTO> Attachments
		{
			get => _attachments;
			set
			{
				if (Equals(Attachments, value))
					return;

				// A null assignment becomes an empty list, so later Insert and Remove calls on
				// Attachments always have a list to work on.
				_attachments = value ?? new List<AttachmentDTO>();

				SavedAttachments = _attachments.ToViewModels().ToObservableCollection();
				OnPropertyChanged();
			}
		}
		/// <summary>
		/// Rebuilt on every read, with saved items first and then new ones. Callers get a fresh
		/// snapshot rather than a live collection.
		/// </summary>
		public IList<AttachmentDTO> CurrentAttachmentsView
			=> SavedAttachments.Concat(NewAttachments).Where(a => !a.Deleted).Select(a => a.Model).ToList();

		ObservableCollection<ViewModel<AttachmentDTO>> _Attachments;

		public ICommandEx SelectExistingAttachmentCommand { get; }
		public ObservableCollection<ViewModel<AttachmentDTO>> SavedAttachments
		{ 
			get => _Attachments; 
			private set
			{
				if (Equals(SavedAttachments, value))
					return;
				
				_Attachments = value;
				// CurrentAttachmentsView and Title are computed from this collection, so both are
				// raised whenever it is replaced.
				OnPropertyChanged(nameof(CurrentAttachmentsView));
				OnPropertyChanged(nameof(Title));
				OnPropertyChanged();
			} 
		}
		/// <summary>
		/// Created once in the constructor and never replaced. Items leave it only through
		/// RemoveAttachment or a successful pass in UploadNewAttachmentsAsync.
		/// </summary>
		public ObservableCollection<ViewModel<AttachmentDTO>> NewAttachments
		{
			get;
		}
		/// <summary>
		/// Defaults to true. A caller that supplies the attachments itself must set it to false
		/// before the first activation to skip the server load.
		/// </summary>
		bool _refreshOnActivation = true;
		public bool RefreshOnActivation
		{
			get => _refreshOnActivation;
			set
			{
				if (_refreshOnActivation == value)
					return;

				_refreshOnActivation = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx RefreshCommand { get; }

		ICommandEx _selectImageCommand;
		public ICommandEx SelectImageCommand
		{
			get => _selectImageCommand; set
			{
				if (Equals(_selectImageCommand, value)) 
					return;
				
				_selectImageCommand = value;
				OnPropertyChanged();
			}
		}
		public ICommandEx AddCommand { get; }
		public ICommandEx AddMediaCommand { get; }
		public ICommandEx SaveCommand { get; }
		public ICommandEx RemoveCommand { get; }


		/// <summary>
		/// Suppresses only the load-failure alert. The exception is still rethrown to the command.
		/// </summary>
		bool _silentAttachmentLoading;
		public bool SilentAttachmentLoading
		{
			get => _silentAttachmentLoading;
			set
			{
				if (_silentAttachmentLoading == value)
					return;

				_silentAttachmentLoading = value;
				OnPropertyChanged();
			}
		}

		public DefaultAttachmentsViewModel(
			IAttachmentClient attachmentClient
			, IDialogService dialogService
			, IFileSystemProvider fileSystem
			, INetworkService networkService
			, IFileViewer fileViewer
			, IMediaService mediaPicker
			, IUserSettings settings
			, INavigator navigator
			, IOfflineAttachmentsService offlineAttachmentsService
			, IEventStream eventStream
		)
		{
			_attachmentClient = attachmentClient;
			_dialogService = dialogService;
			_fileSystem = fileSystem;
			_networkService = networkService;
			_fileViewer = fileViewer;
			_mediaService = mediaPicker;
			_settings = settings;
			_navigator = navigator;
			_offlineAttachmentsService = offlineAttachmentsService;
			_eventStream = eventStream;

			Attachments = new List<AttachmentDTO>();
			SavedAttachments = new ObservableCollection<ViewModel<AttachmentDTO>>();
			NewAttachments = new ObservableCollection<ViewModel<AttachmentDTO>>();
			
			RefreshCommand = AsyncCommand.Create("Refresh Attachments", LoadAttachmentsAsync);
			SelectExistingAttachmentCommand = AsyncCommand.Create<ViewModel<AttachmentDTO>>("Attachment Options", ShowExistingAttachmentOptionsAsync);
			AddCommand = AsyncCommand.Create("Add Attachment", AddAttachmentAsync);
			AddMediaCommand = AsyncCommand.Create("Add Media Attachment", AddMediaAttachmentAsync);
			SaveCommand = AsyncCommand.Create("Save Attachments", SaveAttachmentsAsync);
			RemoveCommand = AsyncCommand.CreateFromAction<ViewModel<AttachmentDTO>>("Remove Attachment", RemoveAttachment);
			SelectImageCommand = AsyncCommand.Create<AttachmentDTO>("Attachments Enlarged View", ShowAttachmentAsync);

			// SaveAttachmentsAsync and UploadNewAttachmentsAsync wrap their work in
			// BusyContext.Running, so it must exist before either command runs.
			BusyContext = new BusyContext();
		}

		/// <summary>
		/// Runs only on first activation, so later reloads have to go through RefreshCommand.
		/// </summary>
		protected override async Task OnFirstActivation()
		{
			await base.OnFirstActivation();

			if (RefreshOnActivation)
			{ 
				await RefreshCommand.TryExecuteAsync();
			}
        }

        async Task LoadAttachmentsAsync()
        {
	        // With no subject ID there is nothing to query, and SavedAttachments keeps its current
	        // contents.
	        if (SubjectID == null)
		        return;

			try
			{
				var attachments = await _attachmentClient.GetAttachmentsAsync(SubjectType, SubjectID.Value, LongFgTaskToken);
				// Replaces only the saved view models. Pending items in NewAttachments survive a
				// refresh.
				SavedAttachments = attachments.ToViewModels().ToObservableCollection();
			}
			catch
			{
				if (!SilentAttachmentLoading)
				{
					await _dialogService.Alert(Strings.CouldNotDownloadAttachment)
						.IgnoreContext();
				}

				// Rethrown after the alert so the command itself still sees the failure.
				throw;
			}
		}
		async Task AddAttachmentAsync()
		{
			try
			{
				// Each key is a menu label for DisplayOptions. Every action awaits a media result
				// and passes it to AddAttachmentAsync(IFile), which ignores null, for example when
				// the user cancels the picker.
				var options = new Dictionary<string, Func<Task>>
				{
					[Strings.TakePicture] = async () =>
					{
						var media = await _mediaService.TakePhoto(new CameraOptions { Camera = CameraDevice.Rear }).ConfigureAwait(true);
						await AddAttachmentAsync(media);
					},
					[Strings.TakeVideo] = async () =>
					{
						// Videos from this menu are limited to one minute at high quality.
						// AddMediaAttachmentAsync allows five minutes at medium quality instead.
						var media = await _mediaService.TakeVideo(new VideoOptions
						{
							Camera = CameraDevice.Rear,
							Quality = VideoQuality.High,
							DesiredLength = TimeSpan.FromMinutes(1)
						}).ConfigureAwait(true);
						await AddAttachmentAsync(media);
					},
					[Strings.PickImage] = async () =>
					{
						var media = await _mediaService.PickPhoto().ConfigureAwait(true);
						await AddAttachmentAsync(media);
					},
					[Strings.PickVideo] = async () =>
					{
						var media = await _mediaService.PickVideo().ConfigureAwait(true);
						await AddAttachmentAsync(media);
					},
				};

				// Audio and generic file picking are offered only on Android in this menu.
				if (Device.RuntimePlatform == Device.Android)
				{
					options[Strings.RecordAudio] = async () =>
					{
						var media = await _mediaService.RecordAudio().ConfigureAwait(true);
						await AddAttachmentAsync(media);
					};

					options[Strings.PickAudio] = async () =>
					{
						var media = await _mediaService.PickAudio();
						await AddAttachmentAsync(media);
					};

					options[Strings.PickFile] = async () =>
					{
						var media = await _mediaService.PickFile();
						await AddAttachmentAsync(media);
					};
				}

				await _dialogService.DisplayOptions(Strings.AddAttachment, options);
			}
			catch 
			{
				await _dialogService.Alert(Strings.CouldNotAddAttachment).IgnoreContext();
				throw;
			}
		}

		async Task AddMediaAttachmentAsync()
		{
			try
			{
				var options = new Dictionary<string, Func<Task>>();

				// Here audio options are offered on every platform except iOS, and they are added
				// before the photo and video entries.
				if (Device.RuntimePlatform != Device.iOS)
				{
					options.Add(Strings.RecordAudio, async () =>
					{
						var media = await _mediaService.RecordAudio().ConfigureAwait(true);
						await AddAttachmentAsync(media);
					});

					options.Add(Strings.PickAudio, async () =>
					{
						var media = await _mediaService.PickAudio().ConfigureAwait(true);
						await AddAttachmentAsync(media);
					});
				}

				options.Add(Strings.TakePicture, async () =>
				{
					var media = await _mediaService.TakePhoto(new CameraOptions {Camera = CameraDevice.Rear})
						.ConfigureAwait(true);
					await AddAttachmentAsync(media);
				});

				options.Add(Strings.PickImage, async () =>
				{
					var media = await _mediaService.PickPhoto().ConfigureAwait(true);
					await AddAttachmentAsync(media);
				});

				options.Add(Strings.TakeVideo, async () =>
				{
					var media = await _mediaService.TakeVideo(new VideoOptions
					{
						Camera = CameraDevice.Rear,
						Quality = VideoQuality.Medium,
						DesiredLength = TimeSpan.FromMinutes(5)
					}).ConfigureAwait(true);
					await AddAttachmentAsync(media);
				});

				options.Add(Strings.PickVideo, async () =>
				{
					var media = await _mediaService.PickVideo().ConfigureAwait(true);
					await AddAttachmentAsync(media);
				});

				await _dialogService.DisplayOptions(Strings.AddAttachment, options);
			}
			catch
			{
				await _dialogService.Alert(Strings.CouldNotAddAttachment).IgnoreContext();
				throw;
			}
		}

		public async Task ShowAttachmentAsync(AttachmentDTO attachment)
		{
			// Images open in the enlarged view together with every image in the merged view,
			// including unsaved new ones. Any other file type is downloaded and opened through the
			// file viewer.
			if (attachment.Filename.IsImageFile())
			{
				await _navigator.PushAsync<DefaultAttachmentsEnlargedViewModel>(vm =>
				{
					vm.SubjectType = SubjectType;
					vm.SelectedAttachment = attachment;
					vm.Attachments = CurrentAttachmentsView.GetImages().ToObservableCollection();
				}).IgnoreContext();
				return;
			}
			await DownloadAndOpenAsync(attachment);

        }

		async Task ShowExistingAttachmentOptionsAsync(ViewModel<AttachmentDTO> attachment)
		{
			var options = new Dictionary<string, Func<Task>>
			{
				[Strings.Open] = async () => { await DownloadAndOpenAsync(attachment); }
			};

			// Saving to public storage is offered only when not in offline mode, and never on iOS.
			if (IsOnline && Device.RuntimePlatform != Device.iOS)
				options[Strings.Download] = async () => { await DownloadToPublicStorageAsync(attachment); };

			// Only the current user's own attachments get a Delete entry. On other platforms,
			// someone else's attachment skips the menu and opens straight away. On iOS the menu
			// still appears, offering just Open.
			if (attachment.Model.EditedByCurrentUser)
				options[Strings.Delete] = () => ConfirmAttachmentDelete(attachment);
			else if (Device.RuntimePlatform != Device.iOS)
			{
				await ShowAttachmentAsync(attachment);
				return;
			}

			await _dialogService.DisplayOptions(string.Empty, options);
		}

		async Task DownloadToPublicStorageAsync(AttachmentDTO attachment)
		{
			// If storage permission is denied, the method returns without any message.
			var dictionaryPermission = await CrossPermissions.Current.RequestPermissionsAsync(Plugin.Permissions.Abstractions.Permission.Storage);
			var isGranted = dictionaryPermission.TryGetValue(Plugin.Permissions.Abstractions.Permission.Storage, out var status) && status == Plugin.Permissions.Abstractions.PermissionStatus.Granted;
			if (!isGranted)
			{
				return;
			}

			// The download runs first and may update attachment.Path, for example to the cached
			// copy, before that path is copied out.
			await DownloadAttachment(attachment);

			await CopyToExternalDownloadDirectoryAsync(attachment.Path);

			await _dialogService.Alert(attachment.Description, Strings.Download + " " + Strings.Completed, "Ok");
        }

        async Task ConfirmAttachmentDelete(ViewModel<AttachmentDTO> attachment)
        {
	        // A declined confirmation leaves the attachment untouched.
	        if (!await _dialogService.ConfirmContinuationAsync())
		        return;

	        attachment.Deleted = true;
	        // Deleting saves at once, and that save also uploads any pending new attachments.
	        await SaveAttachmentsAsync().IgnoreContext();
        }

        Task AddAttachmentAsync(IFile media)
		{
			// A null file means nothing was captured or picked, so a completed task is returned
			// and nothing is added.
			if (media == null)
				return Task.Delay(0);

			var attachment = new AttachmentDTO
			{
				Description = $"--{Path.GetFileNameWithoutExtension(media.Name)?.Replace("_", " ")}--",
				Filename = media.Name,
				EditedByCurrentUser = true,
				EditedTimestamp = DateTime.Now,
				EditedBy = UserSettings.UserId ?? 0,
				EditedByName = UserSettings.UserFullName,
				SubjectID = SubjectID ?? 0,
				Path = media.Path,
				SubjectType = SubjectType,
				FileByteLength = (int)media.Size
			};
			// The ID is left at its default Guid.Empty until an upload assigns the server's ID.
			NewAttachments.Add(attachment);
			RaiseAttachmentViewChanged();
			return Task.Delay(0);
		}

		async Task OpenAttachmentAsync(AttachmentDTO attachment)
		{
			try
			{
				// Copies the current subject onto the DTO before handing it to the viewer.
				// Failures are alerted and reported here, not rethrown.
				attachment.SubjectType = SubjectType;
				attachment.SubjectID = SubjectID ?? 0;
				await _fileViewer.ViewAsync(attachment);
			}
			catch (Exception e)
			{
				await _dialogService.Alert(Strings.CouldNotDisplayAttachment);
				e.Report();
			}
		}
		void RemoveAttachment(ViewModel<AttachmentDTO> attachment)
		{
			// Only unsaved items are removed here. Saved ones are removed by flagging them Deleted
			// and then saving.
			NewAttachments.Remove(attachment);
			RaiseAttachmentViewChanged();
		}

		public async Task SaveAttachmentsAsync()
		{
			using (BusyContext.Running(Strings.SavingAttachmentPleaseWait))
			{
				// Deletions run before uploads. If the server delete fails, the method returns
				// early: nothing is uploaded and the flagged items stay in place.
				var deletedAttachments = SavedAttachments.Where(a => a.Deleted).ToArray();
				if (deletedAttachments.Any())
				{
					if (IsOnline)
					{
						try
						{
							var ids = deletedAttachments.Select(a => a.Model.ID).ToArray();
							await _attachmentClient.DeleteAttachmentsAsync(SubjectType, ids);
						}
						catch (Exception e)
						{
							await _dialogService.Alert(Strings.CouldNotDeleteAttachment);
							e.Report(Strings.CouldNotDeleteAttachment);
							return;
						}
					}

					// In offline mode no server call is made, but the flagged items are still
					// dropped from both local lists.
					foreach (var deletedAttachment in deletedAttachments)
					{
						SavedAttachments.Remove(deletedAttachment);
						Attachments.Remove(deletedAttachment);
					}

					// OnDeleted fires only when at least one item was flagged.
					this.Raise(OnDeleted);

					RaiseAttachmentViewChanged();
				}
				 // Uploads run even when nothing was deleted.
				 await UploadNewAttachmentsAsync();
			}
		}

		async Task UploadNewAttachmentsAsync()
		{
			// Takes a snapshot, because the loop removes items from NewAttachments as it goes.
			var attachmentViewModels = NewAttachments.ToArray();
			foreach (var attachmentVM in attachmentViewModels)
			{
				var attachment = (AttachmentDTO)attachmentVM;
				attachment.SubjectID = SubjectID ?? 0;

				// The busy message falls back to the file name when the description is blank.
				var name = string.IsNullOrWhiteSpace(attachment.Description) ? attachment.Filename : attachment.Description;

				using (BusyContext.Running($"{Strings.Saving} {name}"))
				{
					try
					{
						// In offline mode the upload is skipped, but the item is still moved to
						// the saved lists, keeping its Guid.Empty ID.
						if (IsOnline)
						{
							var mediaFile = await _fileSystem.GetFileAsync(attachment.Path).ConfigureAwait(true);

							using (var stream = await mediaFile.OpenReadAsync().ConfigureAwait(true))
							{
								var result = await _attachmentClient.SaveAttachmentAsync(SubjectType, attachment, stream);

								attachment.ID = result.ID;
								attachment.EditedBy = result.EditedBy;
								attachment.EditedTimestamp = result.EditedTimestamp;
								attachment.EditedByCurrentUser = result.EditedByCurrentUser;
								attachment.EditedByName = result.EditedByName;
							}
						}

						NewAttachments.Remove(attachmentVM);
						// Inserting at index 0 puts the newest attachments at the top of both
						// lists.
						SavedAttachments.Insert(0, attachmentVM);
						Attachments.Insert(0, attachmentVM);

						RaiseAttachmentViewChanged();
					}
					catch (Exception e)
					{
						e.Report($"{Strings.CouldNotUploadAllAttachments}: {attachment.Filename} - {attachment.FileByteLength.ToByteSizeNotation()}");
						if (await HasNetworkConnectivity(true))
						{
							await _dialogService.Alert($"{Strings.ErrorInSyncFile}: {attachment.Filename} - {attachment.FileByteLength.ToByteSizeNotation()}");
						}
						else
						{
							await _dialogService.Alert(Strings.CouldNotUploadAllAttachments);
						}

						// Stops at the first failure. The failed item and all later ones stay in
						// NewAttachments, so a later save retries them.
						break;
					}
				}

				// Raised once for each item that was uploaded, or moved while offline, but never
				// for the item that failed.
				this.Raise(OnSaved);
			}
		}
		public async Task<bool> HasNetworkConnectivity(bool showMessage = true)
		{
			// When showMessage is true, the network verification request is shown before returning
			// false.
			if (!_networkService.IsConnected)
			{
				if (showMessage)
					await _dialogService.ShowNetworkVerificationRequest();

				return false;
			}

			return true;
		}
		void RaiseAttachmentViewChanged()
			=> NotifyAllPropertiesChanged(nameof(SavedAttachments), nameof(NewAttachments), nameof(Attachments), nameof(Title));

		/// <summary>
		/// Download errors are alerted and reported here. OpenAttachmentAsync handles its own
		/// errors.
		/// </summary>
		async Task DownloadAndOpenAsync(AttachmentDTO attachment)
		{
			try
			{
				if (attachment == null)
					return;

				await DownloadAttachment(attachment);

				await OpenAttachmentAsync(attachment);
			}
			catch (Exception e)
			{
				await _dialogService.Alert(Strings.CouldNotDisplayAttachment);
				e.Report();
			}
		}

		Task DownloadAttachment(AttachmentDTO attachmentToDownload)
			=> this.TrackTime("Downloading Attachment", new { Count = 1 }, false, async () =>
				{
					try
					{
						// On a cache hit, Path is pointed at the cached copy, and no notification
						// or download happens.
						if (_offlineAttachmentsService.ExistsLocally(attachmentToDownload))
						{
							attachmentToDownload.Path = await _offlineAttachmentsService.GetPathToCachedData(attachmentToDownload);
							return;
						}

						var notificationHelper = new DownloadNotification(_eventStream);
						// An unknown size is sent as 0. The progress call reports the whole file
						// as a single part, 1 of 1, at full size.
						var fileSize = attachmentToDownload.FileByteLength.GetValueOrDefault();

						var notification = new ProgressNotification
						{
							ID = Guid.NewGuid().ToString(),
							PlaySound = false,
							Vibrate = false,
							Title = Strings.DownloadingAttachmentPleaseWait
						};

						notificationHelper.SendDownloadStartNotification(notification, fileSize);

						await this.TrackTime(" Attachment Download", new { Bytes = attachmentToDownload.FileByteLength.ToByteSizeNotation(), FileExtension = attachmentToDownload.FileExtension, SubjectType = attachmentToDownload.SubjectType }, false,
							() => _offlineAttachmentsService.DownloadAndSaveAttachment(attachmentToDownload));

						notificationHelper.SendDownloadNotification(notification, attachmentToDownload, 1, 1, fileSize, fileSize);

						// Only attachments with a server ID are cached on disk. New,
						// never-uploaded items keep Guid.Empty.
						if (attachmentToDownload.ID != Guid.Empty)
							StorageService.CachedDiskStorage.Set(attachmentToDownload.GetCacheKey(), attachmentToDownload);

						notificationHelper.SendDownloadCompleteNotification(notification);
					}
					catch (Exception e)
					{
						e.Report(e.Message);
						// Rethrown after reporting so that DownloadAndOpenAsync and
						// DownloadToPublicStorageAsync see the failure.
						throw;
					}
				});

		async Task CopyToExternalDownloadDirectoryAsync(string filePath)
		{
			try
			{
				var file = await _fileSystem.GetFileAsync(filePath);
			
				// The destination is the public external directory plus the source file name. An
				// existing file with that name there is not overwritten.
				var destinationPath = Path.Combine(FileSystemProvider.Instance.External.Public.Path, file.Name);

				var destinationFile = await _fileSystem.GetFileAsync(destinationPath);

				if (destinationFile == null || !destinationFile.Exists)
					await file.CopyToAsync(destinationPath);
			}
			catch (Exception ex)
			{
				// Errors are reported and not rethrown, so DownloadToPublicStorageAsync goes on to
				// its completion alert either way.
				ex.Report(ex.Message);
			}
		}
	}
}
