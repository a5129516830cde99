/*
 * Tests drive RestServicesWrapper.For<ISystemClient>().PingAsync against an HttpListener the
 * static constructor starts on a free loopback port. A background loop answers each request with
 * the static _status and _body and records the request's path and Authorization header. Each
 * test's constructor resets the reply to 200 with a JSON "pong" and points the shared settings at
 * the listener with token "tok". A test then changes the status or body, calls PingAsync, and
 * checks either what the listener recorded or which exception the call threw. xUnit runs the tests
 * of one collection one after another, and the shared statics depend on that.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Quaveno.Service.Shared.Clients;
using Quaveno.Shared.Core;
using Quaveno.Shared.Service.Clients;
using Ralronix.Domain.Common;
using Xunit;

namespace Quaveno.Tests.Clients
{
    /// <summary>The client chain of RestServicesWrapper against a loopback HttpListener.</summary>
    [Collection("Settings")]
    public class HandlerChainTests
    {
        /// <summary>
        /// Settings kept in a dictionary for the test process. DoGet casts the stored object to T,
        /// so a missing key gives defaultValue, while a key stored under another type throws
        /// InvalidCastException.
        /// </summary>
        class MemoryUserSettings : BaseUserSettings
        {
            readonly Dictionary<string, object> _store = new Dictionary<string, object>();
            public override Task ClearAsync() { _store.Clear(); return Task.CompletedTask; }
            protected override T DoGet<T>(string key, T defaultValue = default) => _store.TryGetValue(key, out var v) ? (T)v : defaultValue;
            protected override void DoSet<T>(string key, T value) => _store[key] = value;
            protected override bool DoRemove(string key) => _store.Remove(key);
        }

        // One listener and one settings instance for the process: RestServicesWrapper keeps one
        // HttpClient and follows ServerEndPoint only on the settings instance it first saw.
        static readonly HttpListener Listener = new HttpListener();
        static readonly string Url;
        static int _status;
        static string _body, _path, _authorization;

        static HandlerChainTests()
        {
            // Binding to port 0 lets the OS choose a free loopback port, which is read back from
            // LocalEndpoint. The probe is then stopped so the HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
            probe.Stop();
            Listener.Prefixes.Add(Url);
            Listener.Start();
            // Deliberately not awaited. The loop runs as long as the listener listens and serves
            // one request at a time.
            _ = ServeAsync();
        }

        public HandlerChainTests()
        {
            _status = 200;
            _body = "\"pong\"";
            // Init runs only once per process. Later instances keep the first MemoryUserSettings
            // and only reset the endpoint and the token.
            if (!Settings.IsInitialized)
                Settings.Init(new MemoryUserSettings());
            Settings.UserSettings.ServerEndPoint = Url;
            Settings.UserSettings.AuthToken = "tok";
        }

        static async Task ServeAsync()
        {
            while (Listener.IsListening)
            {
                // Requests are handled one at a time, so _path and _authorization always hold the
                // values of the latest request.
                var context = await Listener.GetContextAsync();
                _path = context.Request.Url.PathAndQuery;
                _authorization = context.Request.Headers["Authorization"];
                var bytes = Encoding.UTF8.GetBytes(_body);
                context.Response.StatusCode = _status;
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        [Fact]
        public async Task CallGoesToTheApiPrefixWithTheBearerToken()
        {
            var pong = await RestServicesWrapper.For<ISystemClient>().PingAsync();

            Assert.Equal("\"pong\"", pong);
            // The recorded path shows that PingAsync goes to system/test under the /api prefix.
            // The header shows the token from settings sent as a Bearer credential.
            Assert.Equal("/api/system/test", _path);
            Assert.Equal("Bearer tok", _authorization);
        }

        /// <summary>
        /// Each status maps to its own exception type: 401 to AuthenticationException, 498 to
        /// AuthenticationTokenException, 404 to MissingResourceException. The body stays "pong", so
        /// it carries no error details.
        /// </summary>
        [Theory]
        [InlineData(401, typeof(Quaveno.Service.Shared.AuthenticationException))]
        [InlineData(498, typeof(Quaveno.Service.Shared.AuthenticationTokenException))]
        [InlineData(404, typeof(MissingResourceException))]
        public async Task FailureStatusBecomesDomainException(int status, Type expected)
        {
            _status = status;

            // ThrowsAnyAsync also accepts derived exception types, so IsType below is what demands
            // the exact type.
            var ex = await Assert.ThrowsAnyAsync<Exception>(() => RestServicesWrapper.For<ISystemClient>().PingAsync());

            Assert.IsType(expected, ex);
        }

        [Fact]
        public async Task HttpErrorWithErrorsBecomesDataErrorInfoException()
        {
            var id = Guid.NewGuid();
            _status = 400;
            // An error body with ID, Message and an Errors map of field to messages should become
            // a DataErrorInfoException that carries both the ID and the per-field errors.
            _body = "{\"ID\":\"" + id + "\",\"Message\":\"bad\",\"Errors\":{\"Name\":[\"required\"]}}";

            var ex = await Assert.ThrowsAsync<DataErrorInfoException>(() => RestServicesWrapper.For<ISystemClient>().PingAsync());

            Assert.Equal(id, ex.ID);
            Assert.Equal(new[] { "required" }, ex.Errors["Name"]);
        }

        [Theory]
        [InlineData("server says no")]
        [InlineData("tag {TT-102} not found")]
        public async Task HttpErrorWithoutErrorsKeepsItsMessage(string message)
        {
            // With no Errors in the body, the Message text must come back unchanged. The second
            // case checks that braces in the text survive as they are.
            _status = 500;
            _body = "{\"Message\":\"" + message + "\"}";

            var ex = await Assert.ThrowsAsync<GenericServerResponseDomainException>(() => RestServicesWrapper.For<ISystemClient>().PingAsync());

            Assert.Equal(message, ex.Message);
        }
    }
}
