/*
 * Helpers that open local files or attachments in an IFileViewer and quietly do nothing when given
 * null. An attachment is first tagged with its entity type. It is then shown from a cached local
 * copy when one exists, otherwise from its own path or filename, and it is always passed together
 * with its absolute URL.
 */
using System;
using System.Threading.Tasks;

using Quaveno.Mobile.Platform.IO;
using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core;

namespace Quaveno.Mobile.Platform
{
	public static class IFileViewerExtensions
	{
		public static async Task ViewAsync (this IFileViewer viewer, IFile file)
		{
			if (file == null)
				return;
			await viewer.ViewAsync (file.Path).IgnoreContext ();
		}

		public static async Task ViewAsync (this IFileViewer viewer, AttachmentDTO attachment)
		{
			if (attachment == null)
				return;
			await viewer.ViewAsync (attachment.SubjectType, attachment);
		}

		public static async Task ViewAsync (
			this IFileViewer viewer, AttachmentEntity entity, AttachmentDTO attachment)
		{
			if (attachment == null)
				return;
			attachment.SubjectType = entity;
			// An attachment with no URL, or a URL that is not absolute, is silently not shown.
			if (!Uri.TryCreate (
				    attachment.GetUrl (entity) ?? String.Empty, UriKind.Absolute,
				    out Uri attachmentUri
			    ))
				return;
			String relativePath = attachment.GetRelativeLocalPath ();
			IFile attachmentFile = await FileSystemProvider.Instance.External.Cache.GetFileAsync (relativePath);
			await viewer.ViewAsync (
				attachmentFile?.Path ?? attachment.Path ?? attachment.Filename, attachmentUri
			).IgnoreContext ();
		}
	}
}
