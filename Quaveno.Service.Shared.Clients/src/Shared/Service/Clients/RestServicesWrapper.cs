using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json;
using Quaveno.Shared.Core;
using Quaveno.Shared.IoC;
using Quaveno.Service.Shared.Clients;
using Refit;
using IContainer = Quaveno.Shared.IoC.IContainer;
using Container = Quaveno.Shared.IoC.Container;


namespace Quaveno.Shared.Service.Clients {
    /// <summary>
    /// Utilities aiding in registering the REST service providers
    /// </summary>
    public static class RestServicesWrapper {
        /// <summary>
        /// One client shared by every API built through For&lt;TService&gt;(checker, timeout). It
        /// is volatile because the settings event below replaces it.
        /// </summary>
        private static volatile HttpClient _httpClient;
        private static bool IsRegistered { get; set; }
        private static Func<bool> NetworkAvailabilityChecker { get; set; } = null;


        public static readonly RefitSettings DefaultRefitSettings;

        static RestServicesWrapper() {
            // HttpClient refuses a BaseAddress change after its first request. So only a shared
            // client still without an address is updated in place. Otherwise it is dropped and the
            // next GetHttpClient builds a fresh one. API instances already created keep the client
            // they were given.
            Settings.UserSettingsChanged += (_, evt) => {
                if (evt.PropertyName == nameof(Settings.UserSettings.ServerEndPoint)) {
                    if (_httpClient != null && _httpClient.BaseAddress == null) {
                        UpdateHttpClient(_httpClient);
                    } else {
                        _httpClient = null;
                    }
                }
            };

            // Nulls and default values are left out when sending, and dates are read back as local
            // time.
            var jss = new JsonSerializerSettings() {
                DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate,
                NullValueHandling = NullValueHandling.Ignore,
                TypeNameHandling = TypeNameHandling.None,
                MissingMemberHandling = MissingMemberHandling.Ignore,
                DateFormatHandling = DateFormatHandling.IsoDateFormat,
                DateTimeZoneHandling = DateTimeZoneHandling.Local,
                Formatting = Formatting.None,
                Converters = { new Quaveno.Service.Shared.ProcessDisplay.ObjectTypeJsonConverter() }
            };
            // Replaces the process-wide Newtonsoft default, so any JsonConvert call made without
            // its own settings uses these too.
            JsonConvert.DefaultSettings = () =>  jss;
            DefaultRefitSettings = new RefitSettings(new NewtonsoftJsonContentSerializer(jss)) {
                // Refit 16 wraps what the handler chain throws in ApiRequestException; it leaves as thrown.
                TransportExceptionFactory = (request, exception, token) => exception
            };
        }

        /// <summary>
        /// The checker and timeout only take effect when the shared client is first built. Later
        /// calls get the existing client unchanged.
        /// </summary>
        private static HttpClient GetHttpClient(Func<bool> networkAvailabilityChecker = null, TimeSpan? requestTimeout = null) {
            return _httpClient ?? (_httpClient = GetNewHttpClient(networkAvailabilityChecker, requestTimeout));
        }

        private static HttpClient GetNewHttpClient(Func<bool> networkAvailabilityChecker = null, TimeSpan? requestTimeout = null) {
            // Handlers run in list order, outermost first. Failures from all inner handlers reach
            // DomainExceptionHandler. The connectivity check happens before the thread switch. The
            // prefix rewrite and the version pin happen before the token is added, and
            // HttpClientHandler does the actual send.
            var httpClient = new HttpClient(ComposeHandlers(new List<DelegatingHandler> {
                    new DomainExceptionHandler(),
                    new ConnectivityVerifyingHandler(networkAvailabilityChecker),
                    new BackgroundThreadSwitchHandler(),
                    new RefitUriEnrichingHandler(),
                    new HttpVersion1EnforcingHandlerHandler(),
                    new AuthenticatedHttpClientHandler(() => Settings.UserSettings.AuthToken)
                },
                GetDefaultHttpMessageHandler()
            ));
            // A null timeout keeps HttpClient's default.
            if (requestTimeout != null) {
                httpClient.Timeout = requestTimeout.Value;
            }
            // When no server is defined the client has no base address yet. The settings event
            // fills it in once the endpoint is set.
            UpdateHttpClient(httpClient);
            return httpClient;
        }

        public static HttpMessageHandler GetDefaultHttpMessageHandler() {
            return new HttpClientHandler {
                AutomaticDecompression = System.Net.DecompressionMethods.Deflate | System.Net.DecompressionMethods.GZip,
                UseProxy = true,
            };
        }

        /// <summary>
        /// Registers all App REST services
        /// </summary>
        /// <param name="container">The IoC Container to register the services in</param>
        /// <param name="networkAvailabilityChecker">A func that will be invoked to check for network connectivity</param>
        public static void RegisterServices(IContainer container = null, Func<bool> networkAvailabilityChecker = null) {
            // Only the first call registers. Later calls do nothing, even with a different
            // container or checker.
            if (IsRegistered) {
                return;
            }
            // Stored so that For calls made without a checker fall back to this one.
            NetworkAvailabilityChecker = networkAvailabilityChecker;
            if (container == null) {
                container = Container.Default;
            }
            RegisterClient<IAccountClient> (container, networkAvailabilityChecker);
            RegisterClient<IDiagnosticsClient> (container, networkAvailabilityChecker);
            RegisterClient<IConfigurationClient> (container, networkAvailabilityChecker);
            RegisterClient<ILogbookClient> (container, networkAvailabilityChecker);
            RegisterClient<IProcessEquipmentClient> (container, networkAvailabilityChecker);
            RegisterClient<ICheckListClient> (container, networkAvailabilityChecker);
            // Attachments use a separate client from the factory with a 10-minute timeout, instead
            // of the shared client. The settings event never replaces this client.
            RegisterClient<IAttachmentClient>(container, () => GetNewHttpClient(networkAvailabilityChecker, TimeSpan.FromMinutes(10)));
            RegisterClient<IProcessDisplayClient> (container, networkAvailabilityChecker);
            RegisterClient<IDataAnalyticsClient>(container, networkAvailabilityChecker);
            RegisterClient<IConditionMonitoringClient>(container, networkAvailabilityChecker);
            RegisterClient<IRiskBasedMaintenanceClient>(container, networkAvailabilityChecker);
            RegisterClient<ISystemClient>(container, networkAvailabilityChecker);
            RegisterClient<IRepositoryClient>(container, networkAvailabilityChecker);
            IsRegistered = true;
        }

        /// <summary>
        /// Registers a REST service to the supplied IoC Container. This method is a Helper that allows one to issue default parameters to the `For` function.
        /// </summary>
        /// <typeparam name="TApiClient">The service to register</typeparam>
        /// <param name="container">The IoC Container to register the service in</param>
        /// <param name="networkAvailabilityChecker">A func that will be invoked to check for network connectivity</param>
        /// <param name="requestTimeout">The request timeout</param>
        public static void RegisterClient<TApiClient>(IContainer container, Func<bool> networkAvailabilityChecker = null,
            TimeSpan? requestTimeout = null) where TApiClient : class {
            container.RegisterVariants<TApiClient>(() => For<TApiClient>(networkAvailabilityChecker, requestTimeout));
        }

        /// <summary>
        /// Registers a REST service to the supplied IoC Container. This method is a Helper that allows one to issue default parameters to the `For` function.
        /// </summary>
        /// <typeparam name="TApiClient">The service to register</typeparam>
        /// <param name="container">The IoC Container to register the service in</param>
        /// <param name="clientFactory">The factory that will produce an HttpClient</param>
        public static void RegisterClient<TApiClient>(IContainer container, Func<HttpClient> clientFactory) where TApiClient : class {
            container.RegisterVariants<TApiClient>(() => For<TApiClient>(clientFactory()));
        }

        public static TService For<TService>(Func<bool> networkAvailabilityChecker = null,TimeSpan? requestTimeout = null) {
            // A checker passed here takes priority over the one stored by RegisterServices.
            return RestService.For<TService>(GetHttpClient(networkAvailabilityChecker ?? NetworkAvailabilityChecker, requestTimeout), DefaultRefitSettings);
        }

        public static TService For<TService>(HttpClient client) {
            return RestService.For<TService>(client, DefaultRefitSettings);
        }

        private static void UpdateHttpClient(HttpClient client) {
            // When no server is defined the base address is left unset.
            if (Settings.UserSettings.IsServerDefined) {
                client.BaseAddress = new Uri(Settings.UserSettings.ServerEndPoint);
            }
        }

        /// <summary>
        /// Composes and links a set of handlers in a chain
        /// </summary>
        /// <param name="handlers">a list of handlers to double-link in the order that they should be composed.</param>
        /// <returns>The first handler in the chain</returns>
        public static DelegatingHandler ComposeHandlers(params DelegatingHandler[] handlers) {
            // This overload passes no innermost handler, so the last handler's InnerHandler stays
            // as it was.
            return ComposeHandlers((IEnumerable<DelegatingHandler>) handlers);
        }

        /// <summary>
        /// Composes and links a set of handlers in a chain
        /// </summary>
        /// <param name="handlers">a list of handlers to double-link in the order that they should be composed.</param>
        /// <param name="innerMostHandler">the HttpClientHandler which is responsible for processing the Http request.</param>
        /// <returns>The first handler in the chain</returns>
        public static DelegatingHandler ComposeHandlers(IEnumerable<DelegatingHandler> handlers, HttpMessageHandler innerMostHandler = null) {
            // Handlers are linked in list order and the first is outermost. An empty list returns
            // null, and with an innermost handler it throws on the null first handler.
            var first = handlers.FirstOrDefault();
            var inner = first;
            foreach (DelegatingHandler next in handlers.Skip(1)) {
                inner.InnerHandler = next;
                inner = next;
            }
            if (innerMostHandler != null) {
                inner.InnerHandler = innerMostHandler;
            }
            return first;
        }

    }
}
