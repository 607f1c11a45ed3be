// Stand-in for Autofac.Extras.CommonServiceLocator's AutofacServiceLocator: CommonServiceLocator over an Autofac container.
using System.Collections;
using CommonServiceLocator;

namespace Autofac.Extras.CommonServiceLocator;

public class AutofacServiceLocator : ServiceLocatorImplBase
{
    private readonly IComponentContext _container;

    public AutofacServiceLocator(IComponentContext container)
    {
        _container = container ?? throw new ArgumentNullException(nameof(container));
    }

    // IServiceProvider's contract: null for a service that is not registered.
    public override object GetService(Type serviceType) => _container.ResolveOptional(serviceType);

    protected override object DoGetInstance(Type serviceType, string key)
    {
        return key == null ? _container.Resolve(serviceType) : _container.ResolveNamed(key, serviceType);
    }

    protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
    {
        return ((IEnumerable)_container.Resolve(typeof(IEnumerable<>).MakeGenericType(serviceType))).Cast<object>();
    }
}
