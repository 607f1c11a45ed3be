/*
 * Replays queued method calls that need internet access. It loads the stored jobs flagged
 * RequiresInternet and, for each one, finds its type and a method by name through reflection. It
 * converts the stored parameters to that method's parameter types, gets an instance from the
 * service locator and invokes the method, awaiting the result when it is a Task. Jobs that finish
 * without throwing are deleted together at the end, while jobs that throw stay stored with their
 * failure count raised. Runs are skipped while offline or while the static flag shows that another
 * run is in progress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using CommonServiceLocator;
using GarmeRen;
using GarmeRen.Abstractions;
using GarmeRen.AutoMapping;
using GarmeRen.Extensions;
using GarmeRen.Helpers;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Shared.Services {
    public class BackgroundJobService : IBackgroundJobService {
        private readonly IQueuedMethodStore _methodStore;
        private readonly IConnectivityService _connectivityService;

        /// <summary>
        /// Static, so one flag is shared by every instance of the service.
        /// </summary>
        public static bool IsRunning = false;

        public BackgroundJobService(IQueuedMethodStore methodStore, IConnectivityService connectivityService) {
            _methodStore = methodStore;
            _connectivityService = connectivityService;
        }

        public int StoredJobCount() {
            return _methodStore.All().Length;
        }


        public async Task ProcessInternetJobsAsync() {
            if (!_connectivityService.IsConnected) {
                return;
            }
            if (IsRunning) {
                return;
            }

            IsRunning = true;
            try {
                var jobs = _methodStore.Query(x => x.RequiresInternet).ToArray();
                var successfulMethods = new List<QueuedMethod>();
                foreach (var queuedMethod in jobs) {
                    try {
                        await RunJobAsync(queuedMethod);
                        // A job whose type or method cannot be resolved returns without throwing,
                        // so it also counts as successful here and is deleted.
                        successfulMethods.Add(queuedMethod);
                    } catch {
                        queuedMethod.Failures++;
                        _methodStore.Update(queuedMethod);
                    }
                }

                _methodStore.Delete(successfulMethods);
            } finally {
                // Resetting in finally keeps the flag from staying true when Query or Delete
                // throws.
                IsRunning = false;
            }
        }

        private async Task RunJobAsync(QueuedMethod queuedMethod) {
            var type = Type.GetType(queuedMethod.Type);
            if (type == null) {
                return;
            }

            // Only public methods are searched, and the first one with a matching name wins, so
            // overloads are not told apart by parameters.
            var method = type.GetMethods().FirstOrDefault(x => x.Name == queuedMethod.MethodName);
            if (method == null) {
                return;
            }

            var methodParams = method.GetParameters();
            var listOfParameters = new List<object>();
            for (var i = 0; i < methodParams.Length; i++) {
                // Missing stored parameters are left out of the argument array, and extra stored
                // ones are ignored.
                if (queuedMethod.Parameters.Length > i) {
                    listOfParameters.Add(ChangeType(methodParams[i].ParameterType, queuedMethod.Parameters[i]));
                }
            }

            var instance = ServiceLocator.Current.GetInstance(type);
            // A void or non-Task result is not awaited.
            if (method.Invoke(instance, listOfParameters.ToArray()) is Task task) {
                await task;
            }
        }

        private object ChangeType(Type targetType, object value) {
            // Nullable targets are unwrapped, so a stored long 5 for an int? parameter becomes int
            // 5 through Convert.ChangeType.
            var type = Nullable.GetUnderlyingType(targetType) ??
                       targetType;

            if (type.IsInstanceOfType(value)) {
                return value;
            }
            else {
                return Convert.ChangeType(value, type);
            }
        }
    }
}
