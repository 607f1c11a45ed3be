/*
 * Builds the app's Autofac container and publishes it through the Common Service Locator. Types in
 * this assembly are picked up by name suffix, while services, API clients, managers and the
 * Officials data types are registered one by one. Platform implementations come from the
 * Xamarin.Forms DependencyService at resolve time. Initalize must run before any ServiceLocator
 * lookup, and calling it again swaps in a new container whose singletons start fresh.
 */
using System.Reflection;
using Autofac;
using Autofac.Builder;
using Autofac.Extras.CommonServiceLocator;
using CommonServiceLocator;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Sporty.Api.General;
using Sporty.Api.PriteDex;
using Sporty.Api.Mimevo;
using Sporty.Api.Officials;
using Sporty.Api.PhotoId;
using Sporty.Api.Speedway;
using GarmeRen;
using GarmeRen.Abstractions;
using GarmeRen.Services;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.Repository;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Factories;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Managers;
using Sporty.Shared.Services;
using Xamarin.Forms;
using IConnectivityService = GarmeRen.Abstractions.IConnectivityService;
using ILogger = GarmeRen.Services.ILogger;

namespace Sporty.Shared.Ioc
{
    public class IocConfig
    {
        public static void Initalize()
        {
            var builder = new ContainerBuilder();
            // The scans cover only the assembly holding this class, so stores, view models and
            // page models defined elsewhere are not picked up by them.
            var current = Assembly.GetExecutingAssembly();

            //register all your stores
            builder.RegisterAssemblyTypes(current)
                .Where(t => t.Name.EndsWith("Store"))
                .AsSelf()
                .AsImplementedInterfaces();

            // The lambda runs once on first resolve, and the same media plugin instance is
            // returned after that.
            builder.Register(x => CrossMedia.Current).As<IMedia>().SingleInstance();
            // register all your services
            builder.RegisterType<NavigationService>().As<INavigationService>().SingleInstance();
            builder.RegisterType<DialogService>().As<IDialogService>().SingleInstance();
            builder.RegisterType<ConnectivityService>().As<IConnectivityService>().SingleInstance();
            // Registrations without SingleInstance use Autofac's default per-dependency lifetime,
            // so each resolve builds a new instance.
            builder.RegisterType<MessageHub>().As<IMessageHub>();
            builder.RegisterType<PageFactory>().AsSelf();
            // Resolving IPageFactory goes through the PageFactory registration, so both services
            // share its per-dependency construction.
            builder.Register(c => c.Resolve<PageFactory>()).As<IPageFactory>();
            builder.RegisterType<Logger>().As<ILogger>();
            builder.RegisterType<PermissionService>().As<IPermissionService>();
            builder.Register(c => new PhotoIdApiClient(AppSettings.ApiDomainUri)).As<IPhotoIdApiClient>();
            // The Speedway, PriteDex and Mimevo clients share one base of the API domain plus
            // api/v1. The photo ID client gets the bare domain and a new instance per resolve.
            builder.Register(c => new SpeedwayApiClient($"{AppSettings.ApiDomainUri}api/v1")).As<ISpeedwayApiClient>()
                .SingleInstance();
            builder.Register(c => new PriteDexApiClient($"{AppSettings.ApiDomainUri}api/v1")).As<IPriteDexApiClient>()
                .SingleInstance();
            builder.Register(c => new MimevoApiClient($"{AppSettings.ApiDomainUri}api/v1")).As<IMimevoApiClient>()
                .SingleInstance();
            // Registered only as its concrete type, so consumers must ask for OfficialsApiClient
            // itself, as UserManager does.
            builder.RegisterType<OfficialsApiClient>().SingleInstance();
            builder.RegisterType<PriteDexTrackConfirmationService>().As<ITrackConfirmationService>();
            builder.RegisterType<OrganisationService>().As<IOrganisationService>();
            builder.RegisterType<GalleryService>().As<IGalleryService>();
            builder.RegisterType<NewsService>().As<INewsService>();
            builder.RegisterType<NoticesService>().As<INoticesService>();
            builder.RegisterType<ContactService>().As<IContactService>();
            builder.RegisterType<OrgSeedingService>().As<IOrgSeedingService>();
            builder.RegisterType<MimevoEventsService>().As<IMimevoEventsService>();
            builder.RegisterType<MimevoVehicleService>().As<IMimevoVehicleService>();
            builder.RegisterType<MimevoLicenceService>().As<IMimevoLicenceService>();
            builder.RegisterType<MimevoFormService>().As<IMimevoFormService>();
            builder.RegisterType<BackgroundJobService>().As<IBackgroundJobService>();
            builder.RegisterType<MediaPickerService>().As<IMediaPickerService>();
            builder.RegisterType<MimevoBreachService>().As<IMimevoBreachService>();

            // A Register lambda exposes its return type as the service, so this resolves as
            // INotificationControl, and the DependencyService lookup runs on each resolve.
            builder.Register(c => DependencyService.Get<INotificationControl>());

            // Built once on first resolve, taking the singleton connectivity service from the
            // container.
            builder.Register(c => new ApiClient("YOUR_API_CLIENT_ID", AppSettings.ApiDomainUri,
                c.Resolve<IConnectivityService>())).SingleInstance();
            builder.Register(x => DependencyService.Get<IPushService>());

            builder.RegisterType<PhotoIdManager>().As<IPhotoIdManager>();
            builder.RegisterType<UserManager>().As<IUserManager>();
            
            //Officials
            builder.RegisterType<OfficialsService>().AsSelf();
            builder.RegisterType<OfficialsRepository>().AsSelf();
            builder.RegisterType<UnitOfWork>().AsSelf();
            builder.Register(c => c.Resolve<UnitOfWork>()).As<IUnitOfWork>();

            // register all your view models and pages
            builder.RegisterAssemblyTypes(current)
                .Where(t => t.Name.EndsWith("ViewModel"))
                .AsSelf();
            builder.RegisterAssemblyTypes(current)
                .Where(t => t.Name.EndsWith("PageModel"))
                .AsSelf();

            var container = builder.Build(ContainerBuildOptions.None);
            var csl = new AutofacServiceLocator(container);
            // The provider closure returns the same locator every time, so ServiceLocator.Current
            // resolves from this container.
            ServiceLocator.SetLocatorProvider(() => csl);
        }
    }
}
