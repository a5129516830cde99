/*
 * Extends CancellationTokenSource with timed constructors, an implicit conversion to
 * CancellationToken, and AddChildren, which registers callbacks on this source's token for a set
 * of other tokens.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;

namespace Quaveno.Shared.Core
{
    public class TokenSource : CancellationTokenSource
    {
        public TokenSource() : base()
        {
        }

        /// <summary>
        /// The delay overloads cancel the source automatically once the given time has passed.
        /// </summary>
        public TokenSource(System.TimeSpan delay) : base(delay)
        {
        }

        public TokenSource(int millisecondsDelay) : base(millisecondsDelay)
        {
        }


        /// <summary>
        /// Adds child tokens that will be cancelled if their parent gets cancelled
        /// </summary>
        /// <param name="childTokens"></param>
        /// <returns></returns>
        [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
        public TokenSource AddChildren(params CancellationToken[] childTokens)
        {
            // Returns this so that calls can be chained, as Create does.
            if (childTokens.IsNullOrEmpty())
                return this;

            // Tokens that can never be cancelled, such as CancellationToken.None, are dropped. If
            // none remain, this is returned unchanged.
            var tokensToUse = childTokens.Where(token => token.CanBeCanceled).ToArray();

            if (tokensToUse.IsNullOrEmpty())
                return this;

            lock (this)
            {
                CancellationTokenRegistration registry = default;

                foreach (var token in tokensToUse)
                {
                    // When this source is cancelled, the callback creates a new source linked to
                    // the child token and cancels that new source.
                    registry = this.Token.Register(
                    new Action(() => CancellationTokenSource
                        .CreateLinkedTokenSource(token)
                        .Cancel())
                        .SafeWrap());

                    // Cancelling the child disposes the registration held in registry.
                    token.Register(new Action(() => registry.Dispose()).SafeWrap());
                }
                return this;
            }
        }

        /* Creates a new linked token source and directly condifgures child tokens
         * 
         * */

        [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
        public static TokenSource Create(params CancellationToken[] childTokens)
        {
            var source = new TokenSource();
            return source.AddChildren(childTokens);
        }

        /// <summary>
        /// Lets a TokenSource be passed wherever a CancellationToken is expected, by returning
        /// source.Token.
        /// </summary>
        public static implicit operator CancellationToken(TokenSource source)
        {
            return source.Token;
        }
    }
}
