/*
 * Builds the app's Autofac container at start-up and publishes it through the common service
 * locator. Initalize registers stores, view models and page models found by name, a long list of
 * services, API clients built from AppSettings.ApiDomainUri, and a Serilog file logger from
 * GetLoggerConfiguration. It then builds the container and hands it to MakeContainerAvailable.
 * FlushInterval and LogPath are read while the logger is configured, so changes to them only count
 * if made before Initalize runs. Registrations without SingleInstance give a new object on every
 * resolve.
 */
using Autofac;
using System.Reflection;
using System.Text;
using CommonServiceLocator;
using Sporty.Api.PhotoId;
using Sporty.Api.Chat;
using Sporty.Application;
using Sporty.Application.Interfaces;
using Sporty.Application.Services;
using Sporty.Application.Services.Tormetro;
using GarmeRen;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using Sporty.Api.Speedway;
using Sporty.Api.PriteDex;
using Sporty.Api.Mimevo;
using Sporty.Api.Officials;
using Sporty.Shared.Factories;
using Sporty.Api.General;
using Serilog;
using Serilog.Extensions.Autofac.DependencyInjection;
using Sporty.Api.Tormetro.Services;
using Sporty.Application.Dal.Repository;
using Sporty.Maui.Ioc;
using Sporty.Maui.Services;
using Sporty.Maui.Services.Speedway;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.Repository;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Managers;
using Sporty.Shared.Services;

namespace Sporty.Shared.Ioc;

public class IocConfig
{
    /// <summary>
    /// Flush period for the log file sink, one second here; GetLoggerConfiguration reads it.
    /// </summary>
    public static TimeSpan FlushInterval = new(0, 0, 1);
    /// <summary>
    /// Evaluated once, when the class is first touched, under the platform's app data folder; the
    /// monthly rolling file sink adds the period to this file name.
    /// </summary>
    public static string LogPath = Path.Combine(FileSystem.AppDataDirectory, "Sporty.log");

    /// <summary>
    /// Stays null until Initalize has built the container.
    /// </summary>
    private static Autofac.IContainer _container;

    /// <summary>
    /// Must run before anything resolves through ServiceLocator; a second call builds a fresh
    /// container and points the locator at it.
    /// </summary>
    public static void Initalize()
    {
        var builder = new ContainerBuilder();

        var thisAssembly = Assembly.GetExecutingAssembly();
        var sportyApp = Assembly.GetAssembly(typeof(Marker));

        // Every type in either assembly whose name ends in Store is registered under its own type
        // and all its interfaces, with a new instance per resolve.
        builder
            .RegisterAssemblyTypes(thisAssembly, sportyApp)
            .Where(t => t.Name.EndsWith("Store"))
            .AsSelf()
            .AsImplementedInterfaces();

        builder.RegisterType<MimevoMeetRegistrantService>().AsImplementedInterfaces().SingleInstance();

        builder.RegisterType<SqliteShared>().As<ISqliteHelper>();
        builder.Register(x => new DeviceHelpers()).As<IDeviceHelpers>().SingleInstance();
        
        builder.Register(x => new UpdateChecker()).As<IUpdateChecker>().SingleInstance();

        builder.RegisterType<NavigationService>().As<INavigationService>().SingleInstance();
        builder.RegisterType<DialogService>().As<IDialogService>().SingleInstance();
        builder.RegisterType<ConnectivityService>().As<IConnectivityService>().SingleInstance();
        builder.RegisterType<ScorerCodeService>().As<IScorerCodeService>().SingleInstance();
        // No lifetime is given, so each consumer gets its own MessageHub instance.
        builder.RegisterType<MessageHub>().As<IMessageHub>();

        builder.RegisterType<PageFactory>().AsSelf().AsImplementedInterfaces();
        // IPageFactory is served by resolving the concrete PageFactory registration, and this
        // later mapping is the one Autofac uses for that interface; each resolve builds a new
        // PageFactory.
        builder.Register(c=> c.Resolve<PageFactory>()).As<IPageFactory>();

        builder.RegisterType<PermissionService>().As<IPermissionService>();

        // Unlike the other clients, this one gets the bare domain and is rebuilt on every resolve.
        builder.Register(c => new PhotoIdApiClient(AppSettings.ApiDomainUri)).As<IPhotoIdApiClient>();
               // The clients below append their suffix straight onto AppSettings.ApiDomainUri, so
               // that value must end with its path separator; the lambda runs on first resolve, so
               // the domain is read then, and one client is kept for the container's life.
               builder
               .Register(c => new SpeedwayApiClient($"{AppSettings.ApiDomainUri}api/v1"))
               .As<ISpeedwayApiClient>()
               .SingleInstance();

        builder
               .Register(c => new Sporty.Api.PriteDex.PriteDexApiClient($"{AppSettings.ApiDomainUri}api/v1"))
               .As<IPriteDexApiClient>()
               .SingleInstance();

        builder
               .Register(c => new MimevoApiClient($"{AppSettings.ApiDomainUri}api/v1"))
               .As<IMimevoApiClient>()
               .SingleInstance();

        builder
               .Register(c => new TormetroSanctionsApiClient($"{AppSettings.ApiDomainUri}api/v1"))
               .As<ITormetroSanctionsApiClient>()
               .SingleInstance();

        builder
               .Register(c => new TormetroTeamFixtureClubKitApiClient($"{AppSettings.ApiDomainUri}api/v1"))
               .As<ITormetroTeamFixtureClubKitApiClient>()
               .SingleInstance();

        builder.Register(c => new ChatApiClient($"{AppSettings.ApiDomainUri}api/v1"))
            .As<IChatApiClient>()
            .SingleInstance();

        // Registered only as its concrete type, so it must be requested as OfficialsApiClient.
        builder.RegisterType<OfficialsApiClient>().SingleInstance();

        builder.RegisterType<PriteDexTrackConfirmationService>().As<ITrackConfirmationService>();

        builder.RegisterType<OrganisationService>().As<IOrganisationService>();
        builder.RegisterType<FixtureTeamSelectService>().As<IFixtureTeamSelectService>();
        builder.RegisterType<FixturePlayerSelectService>().As<IFixturePlayerSelectService>();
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
        builder.RegisterType<PriteDexFormService>().As<IPriteDexFormService>();
        builder.RegisterType<FixtureReportService>().As<IFixtureReportService>();
        builder.RegisterType<TormetroSanctionReasonService>().As<ITormetroSanctionReasonService>();

        builder.RegisterType<NotificationControl>().As<INotificationControl>();
        builder.RegisterType<BarcodeScannerService>().As<IBarcodeScannerService>();
        builder.RegisterType<ChatService>().As<IChatService>();

        builder.RegisterType<OrientationHandler>().As<IOrientationHandler>();

        builder.RegisterType<MenuService>().As<IMenuService>();

        // Available only as ApiClient; its connectivity argument is the singleton
        // ConnectivityService registered above.
        builder
           .Register(c => new ApiClient("YOUR_API_APP_ID", AppSettings.ApiDomainUri, c.Resolve<IConnectivityService>()))
           .SingleInstance();

        builder.RegisterType<PushService>().As<IPushService>();
        builder.RegisterType<FirestoreService>().As<IFirestoreService>();
        
        builder.RegisterType<PushHandlerService>().As<IPushHandlerService>();

        builder.RegisterType<MidEventSignInService>().AsImplementedInterfaces();

        builder.RegisterType<PhotoIdManager>().As<IPhotoIdManager>();
        
        builder.RegisterType<UserManager>().As<IUserManager>();

        builder.RegisterType<OfficialsService>().AsSelf();
        builder.RegisterType<FixturesService>().As<IFixturesService>();

        builder.RegisterType<OfficialsRepository>().AsSelf();
        builder.RegisterType<BasicFixtureRepository>().As<IBasicFixtureRepository>();
        builder.RegisterType<FixtureRepository>().As<IFixtureRepository>();

        builder.RegisterType<UnitOfWork>().AsSelf();
        // IUnitOfWork forwards to the concrete registration; neither is shared, so each resolve
        // gets its own unit of work.
        builder.Register(c => c.Resolve<UnitOfWork>()).As<IUnitOfWork>();

        // View models and page models are scanned from this assembly only and registered as
        // themselves, so callers resolve them by concrete type.
        builder
            .RegisterAssemblyTypes(thisAssembly)
            .Where(t => t.Name.EndsWith("ViewModel"))
            .AsSelf();

        builder
            .RegisterAssemblyTypes(thisAssembly)
            .Where(t => t.Name.EndsWith("PageModel"))
            .AsSelf();

        var config = GetLoggerConfiguration();

        // Attaches the logger configuration to the builder, so it has to come before Build.
        builder.RegisterSerilog(config);

        _container = builder.Build();

        // Only after Build is there a container for the locator to wrap.
        MakeContainerAvailable();
    }

    /// <summary>
    /// Information and above is written, but events from sources under Microsoft need Warning or
    /// higher.
    /// </summary>
    private static LoggerConfiguration GetLoggerConfiguration()
    {
        // The size cap is 1 × 1024 × 1024 × 1024 = 1,073,741,824 bytes; with rollOnFileSizeLimit
        // false the sink stops writing to a file that reaches it until the next monthly roll, and
        // at most five files are kept.
        var config = new LoggerConfiguration()
            .MinimumLevel.Information()
            .MinimumLevel.Override("Microsoft", Serilog.Events.LogEventLevel.Warning)
            .Enrich.FromLogContext()
            .WriteTo
            .File(
                LogPath,
                fileSizeLimitBytes: 1L * 1024 * 1024 * 1024,
                flushToDiskInterval: FlushInterval,
                outputTemplate: "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] {Message:lj}{NewLine}{Exception}",
                rollingInterval: RollingInterval.Month,
                rollOnFileSizeLimit : false,
                retainedFileCountLimit: 5,
                encoding: Encoding.UTF8);

        // On CI the floor drops to Debug, while the Microsoft override stays at Warning.
        if(AppSettings.CurrentEnv() == AvailableEnv.CI)
            config = config.MinimumLevel.Debug();
            
        return config;
    }

    private static void MakeContainerAvailable()
    {
        // Wraps the built container, so ServiceLocator.Current resolves from it.
        var csl = new Autofac.Extras.CommonServiceLocator.AutofacServiceLocator(_container);

        // The provider hands back the same wrapper on every call instead of creating one each
        // time.
        ServiceLocator.SetLocatorProvider(() => csl);
    }
}
