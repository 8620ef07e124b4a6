// Stand-in for Ninject and Ninject.Web.Common, which no registry here serves: only the members
// that the programs' NinjectWebCommon classes call. The kernel builds a bound interface through its
// binding and any other class through its widest constructor, resolving each parameter the same way;
// the Bootstrapper hands the kernel to MVC as its DependencyResolver, so that it builds the controllers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Ninject
{
    public interface IKernel : IDisposable
    {
        Binding<T> Bind<T>();
        object TryGet(Type type);
    }

    public class StandardKernel : IKernel
    {
        readonly Dictionary<Type, Func<IKernel, object>> bindings = new Dictionary<Type, Func<IKernel, object>>();

        public Binding<T> Bind<T>()
        {
            // Binding a type again replaces its earlier binding here, where Ninject keeps both.
            return new Binding<T>(make => bindings[typeof(T)] = make);
        }

        // null where the type is neither bound nor a class that can be built
        public object TryGet(Type type)
        {
            Func<IKernel, object> make;
            if (bindings.TryGetValue(type, out make))
                return make(this);
            if (!type.IsClass || type.IsAbstract)
                return null;
            var constructor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).FirstOrDefault();
            // A parameter that cannot be resolved is passed as null, where Ninject fails to build
            // the object.
            return constructor?.Invoke(constructor.GetParameters().Select(p => TryGet(p.ParameterType)).ToArray());
        }

        public void Dispose()
        {
            bindings.Clear();
        }
    }

    public class Binding<T>
    {
        readonly Action<Func<IKernel, object>> bind;

        internal Binding(Action<Func<IKernel, object>> bind)
        {
            this.bind = bind;
        }

        public void To<TImplementation>() where TImplementation : T
        {
            bind(kernel => kernel.TryGet(typeof(TImplementation)));
        }

        public void ToMethod(Func<IKernel, T> method)
        {
            bind(kernel => method(kernel));
        }
    }
}

namespace Ninject.Web.Common
{
    public class Bootstrapper : IDependencyResolver
    {
        static IKernel kernel;

        public IKernel Kernel
        {
            get { return kernel; }
        }

        public void Initialize(Func<IKernel> createKernel)
        {
            kernel = createKernel();
            DependencyResolver.SetResolver(this);
        }

        public void ShutDown()
        {
            kernel.Dispose();
        }

        public object GetService(Type serviceType)
        {
            return kernel.TryGet(serviceType);
        }

        public IEnumerable<object> GetServices(Type serviceType)
        {
            return new[] { kernel.TryGet(serviceType) }.Where(service => service != null);
        }
    }

    // Starts the HTTP modules bound in the kernel for each HttpApplication.
    public class NinjectHttpModule : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            (new Bootstrapper().Kernel.TryGet(typeof(IHttpModule)) as IHttpModule)?.Init(application);
        }

        public void Dispose()
        {
        }
    }

    // Ninject disposes request-scoped objects here; the programs bind none in request scope.
    public class OnePerRequestHttpModule : IHttpModule
    {
        public void Init(HttpApplication application)
        {
        }

        public void Dispose()
        {
        }
    }

    // Ninject injects the HttpApplication's properties here; the programs' MvcApplication has none to inject.
    public class HttpApplicationInitializationHttpModule : IHttpModule
    {
        public void Init(HttpApplication application)
        {
        }

        public void Dispose()
        {
        }
    }
}
