// Stand-in for Serilog.Extensions.Autofac.DependencyInjection: RegisterSerilog puts Serilog and Microsoft.Extensions.Logging in the container.
using Autofac;
using Microsoft.Extensions.Logging;
using Serilog.Extensions.Logging;

namespace Serilog.Extensions.Autofac.DependencyInjection;

public static class SerilogContainerBuilderExtensions
{
    public static ContainerBuilder RegisterSerilog(this ContainerBuilder builder, LoggerConfiguration configuration)
    {
        var logger = configuration.CreateLogger();
        Log.Logger = logger;
        builder.RegisterInstance(logger).As<Serilog.ILogger>().ExternallyOwned();
        builder.RegisterInstance(new SerilogLoggerFactory(logger, dispose: true)).As<ILoggerFactory>();
        builder.RegisterGeneric(typeof(Logger<>)).As(typeof(ILogger<>)).SingleInstance();
        return builder;
    }
}
