/*
 * Extends the base bootstrapper. It maps each view model to the view or template that shows it and
 * adds this module's services to the container. Several online view models share one equipment
 * online view, and tag view models choose their template per instance by data type. Container
 * setup runs the base application configuration first, then the platform dependencies, then the
 * base container registration, and then its own registrations.
 */
using System;
using Ralronix.Domain.Interface;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Mobile.Forms.Core.MVVM;
using Quaveno.Mobile.Logbook;
using Quaveno.Mobile.Platform.AugmentedReality;
using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core.MVVM;
using static Quaveno.Shared.Core.Settings;
using Quaveno.Shared.IoC;
using Xamarin.Forms;

namespace Quaveno.Mobile.ProcessEquipment
{
    public class DefaultProcessEquipmentBootstrapper : Bootstrapper
    {
        /// <summary>
        /// Turns off the base class's registration of the posts update service.
        /// </summary>
        public override Boolean RegisterPostsUpdateService => false;

        protected override void RegisterViews(IViewFactory<Element> viewFactory)
        {
            base.RegisterViews(viewFactory);

            viewFactory.Register<EquipmentInfoViewModel,         Views.EquipmentInfoView>();
            viewFactory.Register<RealTimeEquipmentTagValuesViewModel, Views.EquipmentOnlineView>();
            viewFactory.Register<RealTimeTagValuesViewModel, Views.EquipmentOnlineView>();
            viewFactory.Register<OnOffValvesViewModel, Views.EquipmentOnlineView>();
            viewFactory.Register<ControlTagsViewModel, Views.EquipmentOnlineView>();
            viewFactory.Register<ControlValvesViewModel, Views.EquipmentOnlineView>();
            viewFactory.Register<MotorsViewModel, Views.EquipmentOnlineView>();
            viewFactory.Register<EquipmentAttachmentsViewModel,  DefaultAttachmentsView>();
            viewFactory.Register<AugmentedRealityViewModel, Views.AugmentedRealityView>();
            viewFactory.Register<TagExtendedViewModel, Views.TagExtendedView>();
            // The template is chosen per view model instance: a two-state tag gets the two-state
            // template, and every other data type gets the generic graphical one.
            viewFactory.Register((TagViewModel vm) => vm.DataType == TagDataType.TwoState
                                                          ? typeof(Views.TwoStateTagTemplate)
                                                          : typeof(Views.GenericGraphicalTagTemplate));
            viewFactory.Register<ControlValveTagViewModel, Views.ControlValveTagTemplate>();
            viewFactory.Register<ControlTagViewModel, Views.ControlTagTemplate>();
            viewFactory.Register<OnOffValveTagViewModel, Views.OnOffValveTagTemplate>();
            viewFactory.Register<MotorTagViewModel, Views.MotorTagTemplate>();
        }

        protected override void ConfigureApplication(IContainer container)
        {
            base.ConfigureApplication(container);
            RegisterXamarinDependency<IAugmentedRealityManagerService>(container);
            RegisterXamarinDependency<IWikitudeSupportService>(container);

            base.ConfigureContainer(container);
            // A single scanner instance is registered, so every resolver shares the same
            // underlying scanner.
            container.RegisterSingleton<IBarcodeScanner>(() => new BarcodeScanner());
            // The server endpoint is read from user settings each time this factory runs, and an
            // invalid endpoint string makes the Uri constructor throw at that point.
            container.Register(() => new TagValuesClient(new Uri(UserSettings.ServerEndPoint)));
        }
    }
}
