/*
 * Defines augmented reality event objects whose Type is the runtime class name and whose Message
 * holds a failure text, an exception text or a URL, set only by each subclass constructor.
 */
using System;
using Quaveno.Shared.Core;

namespace Quaveno.Mobile.ProcessEquipment
{
    public abstract class AugmentedRealityEvent
    {
        public virtual String Type => GetType().Name;
        public virtual String Message { get; protected set; }
    }

    public sealed class ArLoadEvent : AugmentedRealityEvent
    {
        public Boolean Successful { get; set; }

        public ArLoadEvent(Boolean successful, String failureMessage = null)
        {
            Successful = successful;
            Message    = failureMessage;
        }
    }

    public sealed class ArExceptionEvent : AugmentedRealityEvent
    {
        public ArExceptionEvent(Exception exception)
        {
            // The inner exception's message wins when present, and a null exception leaves Message
            // null instead of throwing.
            Message = exception?.InnerException?.Message ?? exception?.Message;
        }
    }

    public sealed class ArUrlInvokedEvent : AugmentedRealityEvent
    {
        private String invokedUrl;

        public ArUrlInvokedEvent(String url)
        {
            Message = url;
        }
    }
}
