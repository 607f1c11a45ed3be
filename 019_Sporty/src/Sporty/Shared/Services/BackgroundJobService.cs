/*
 * Replays method calls that were queued while offline. Each stored QueuedMethod names a type, a
 * method and its parameter values. ProcessInternetJobsAsync runs the jobs that need the internet
 * one after another, resolving an instance of the type from the service locator and invoking the
 * method by reflection. Jobs that complete are deleted together at the end, and failing ones stay
 * queued with a higher failure count.
 */
using System;
using System.Collections.Generic;
using GarmeRen.Abstractions;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Dal;
using CommonServiceLocator;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace Sporty.Shared.Services
{
    /// <summary>
    /// Runs queued methods that require an internet connection.
    /// </summary>
    public class BackgroundJobService : IBackgroundJobService
    {
        private readonly IQueuedMethodStore _methodStore;
        private readonly IConnectivityService _connectivityService;
        /// <summary>
        /// A static flag shared by every instance that stops overlapping runs; it is not
        /// thread-safe, and it is reset even when a run throws.
        /// </summary>
        public static bool IsRunning = false;

        /// <summary>
        /// Background job service constructor
        /// </summary>
        public BackgroundJobService(IQueuedMethodStore methodStore, IConnectivityService connectivityService)
        {
            _methodStore = methodStore;
            _connectivityService = connectivityService;
        }

        /// <summary>
        /// Counts every stored job, including ones that do not need the internet and so are never
        /// run by ProcessInternetJobsAsync.
        /// </summary>
        public int StoredJobCount()
        {
            return _methodStore.All().Length;
        }

        public async Task ProcessInternetJobsAsync()
        {
            var connected = _connectivityService.IsConnected;

            if (!connected)
            {
                return;
            }

            if (IsRunning)
            {
                return;
            }

            IsRunning = true;

            try
            {
                var queuedMethods = _methodStore.Query(x => x.RequiresInternet).ToArray();
                var successfulMethods = new List<QueuedMethod>();

                foreach (var queuedMethod in queuedMethods)
                {
                    try
                    {
                        await RunJobAsync(queuedMethod);
                        successfulMethods.Add(queuedMethod);
                    }
                    catch
                    {
                        // A failing job stays in the store with Failures raised by one and is
                        // tried again on the next run.
                        queuedMethod.Failures++;
                        _methodStore.Update(queuedMethod);
                    }
                }

                // Successes are deleted in one batch after the loop, so a finished job is not
                // removed until the whole run ends.
                _methodStore.Delete(successfulMethods);
            }
            finally
            {
                IsRunning = false;
            }
        }

        private async Task RunJobAsync(QueuedMethod queuedMethod)
        {
            var type = Type.GetType(queuedMethod.Type);

            // A type or method name that does not resolve returns without throwing, so the caller
            // counts that job as a success and deletes it.
            if (type == null)
            {
                return;
            }

            // Only public methods are searched and the first with a matching name is used, so
            // overloads are not told apart.
            var method = type.GetMethods().FirstOrDefault(x => x.Name == queuedMethod.MethodName);

            if (method == null)
            {
                return;
            }

            var parameters = method.GetParameters();
            var actualArgs = new List<object>();

            for (var i = 0; i < parameters.Length; i++)
            {
                // Stored values are matched to parameters by position and extra stored values are
                // ignored. When fewer values are stored, the argument array is short and Invoke
                // throws, which the caller counts as a failure.
                if (queuedMethod.Parameters.Length > i)
                {
                    var value = queuedMethod.Parameters[i];
                    actualArgs.Add(ChangeType(parameters[i].ParameterType, value));
                }
            }

            var service = ServiceLocator.Current.GetInstance(type);
            // A method that does not return a Task counts as done as soon as Invoke returns. An
            // exception from Invoke or from the awaited task reaches ProcessInternetJobsAsync.
            var task = method.Invoke(service, actualArgs.ToArray()) as Task;

            if (task != null)
            {
                await task;
            }
        }

        private object ChangeType(Type targetType, object value)
        {
            // Nullable targets are converted to their underlying type. For example, a long 7 for
            // an int? parameter is not an int instance, so Convert.ChangeType turns it into int 7.
            var t = Nullable.GetUnderlyingType(targetType) ?? targetType;

            if (t.IsInstanceOfType(value))
            {
                return value;
            }

            // An enum comes back from the JSON as its number, which Convert.ChangeType can't turn into the enum.
            if (t.IsEnum)
            {
                return Enum.ToObject(t, value);
            }

            return Convert.ChangeType(value, t);
        }
    }
}
