using Xunit;
using CommonServiceLocator;
using SQLite;
using Sporty.Shared.Interfaces;

namespace Sporty.Tests.Application;

/// <summary>
/// Points the stores' service locator at one SQLite file in a temp folder, shared by the
/// "Db" collection (the stores keep static instances).
/// </summary>
public class TestDb : ServiceLocatorImplBase, ISqliteHelper
{
    public static readonly string Folder = Directory.CreateTempSubdirectory("sporty-tests").FullName;
    private static readonly TestDb Instance = new();
    private SQLiteConnection _connection;

    // Each test of the collection points the locator here again: the phone's tests point it at the app's container.
    public static void Init() => ServiceLocator.SetLocatorProvider(() => Instance);

    public SQLiteConnection NewConnection() => new(Path.Combine(Folder, "sporty.db"), true);
    public SQLiteConnection CurrentConnection() => _connection ??= NewConnection();

    protected override object DoGetInstance(Type serviceType, string key) =>
        serviceType == typeof(ISqliteHelper) ? this : throw new InvalidOperationException(serviceType.Name);

    protected override IEnumerable<object> DoGetAllInstances(Type serviceType) => [];
}

[CollectionDefinition("Db", DisableParallelization = true)]
public class DbCollection : ICollectionFixture<Sporty.Tests.Start.Phone>;
