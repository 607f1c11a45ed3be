/*
 * Sends fixture reports to the officials API and keeps the local record of which reports are
 * completed. When offline or on a poor connection, PostFixtureReportAsync queues the create call
 * as a QueuedMethod and still marks the report completed locally. When online, it posts first and
 * records the server's response id. LoadFixtureReportsAsync replaces the stored reports for a
 * fixture with the server's list.
 */
using Sporty.Api.Officials;
using Sporty.Application.Dal.PersistenceModels;
using GarmeRen.Abstractions;
using GarmeRen.Officials;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.Stores;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using FixtureReport = Sporty.Application.Dal.PersistenceModels.FixtureReport;

namespace Sporty.Shared.Services
{
    public class FixtureReportService : IFixtureReportService
    {
        private readonly ILogger<FixtureReportService> _logger;
        private readonly OfficialsApiClient _apiClient;
        private readonly IQueuedMethodStore _queuedMethodStore;
        private readonly IUnitOfWork _unitOfWork;
        private readonly IConnectivityService _connectivityService;

        public FixtureReportService(ILogger<FixtureReportService> logger, OfficialsApiClient apiClient, IQueuedMethodStore queuedMethodStore, IUnitOfWork unitOfWork, IConnectivityService connectivityService)
        {
            _logger = logger;
            _apiClient = apiClient;
            _queuedMethodStore = queuedMethodStore;
            _unitOfWork = unitOfWork;
            _connectivityService = connectivityService;
        }

        public async Task<FixtureReport> PostFixtureReportAsync(int teamId, string submittedForPlayer, CreateFixtureReportRequest request)
        {
            var offlineOrPoorConnection = await _connectivityService.IsOfflineOrHasPoorConnectionAsync();

            if (offlineOrPoorConnection)
            {
                // The queued entry holds the client type, the method name and the request as its
                // single parameter, which the background job runner later resolves and invokes by
                // reflection. The completion is recorded with response id 0 because no server id
                // exists yet.
                _queuedMethodStore.Add(QueuedMethod.FromType<OfficialsApiClient>(nameof(_apiClient.CreateFixtureReportAsync), request));
                return SaveReportCompletion(0, teamId, submittedForPlayer, request);
            }

            // An error from the API call propagates and no completion is saved.
            var fixtureReport = await _apiClient.CreateFixtureReportAsync(request);

            return SaveReportCompletion(fixtureReport.FixtureReportResponseId, teamId, submittedForPlayer, request);
        }

        private FixtureReport SaveReportCompletion(int fixtureReportResponseId, int teamId, string submittedForPlayer, CreateFixtureReportRequest request)
        {
            // The report must already be stored for this fixture and org form, as
            // LoadFixtureReportsAsync stores them; the completion is added to it and the whole
            // record is written back.
            var form = _unitOfWork.FixtureReportStore.Get(request.FixtureId, request.OrgFormId);
            form.AddCompletedInfo(new FixtureReport.ReportCompletion
            {
                CompletedResponseId = fixtureReportResponseId,
                CompletedForPersonName = submittedForPlayer,
                CompletedForTeamId = teamId
            });


            _unitOfWork.FixtureReportStore.Update(form);

            return form;
        }

        public async Task<Api.Officials.Response.FormResponse> GetFixtureReportAsync(int orgFormId, TeamSide side)
        {
            return await _apiClient.GetFixtureReportTemplateAsync(orgFormId, side);
        }

        public async Task<FixtureReport[]> LoadFixtureReportsAsync(int fixtureId)
        {
            try
            {
                _logger.LogInformation("SaveFixtureReportsAsync {fixtureId} PreCall", fixtureId);
                // Only the Home side is requested.
                var latestFixtureReports = await _apiClient.GetFixtureReportsAsync(fixtureId, TeamSide.Home);
                _logger.LogInformation("SaveFixtureReportsAsync {fixtureId} Postcall", fixtureId);

                List<FixtureReport> fixtureReports = new();
                // Stored reports for the fixture are deleted only after the API call returns, so a
                // failed call leaves the old ones in place. A null response leaves the fixture
                // with none stored and returns an empty array.
                _unitOfWork.FixtureReportStore.DeleteForFixtureId(fixtureId);

                if (latestFixtureReports != null)
                {
                    foreach (var fixtureReport in latestFixtureReports)
                    {
                        var completion = FixtureReport.CreateCompletedInfo(fixtureReport.CompletedInfo);
                        var fr = new FixtureReport { OrgFormId = fixtureReport.OrgFormId, CompletedInfo = completion, FixtureId = fixtureId, Name = fixtureReport.Name, ReportType = fixtureReport.ReportType, ToBeCompletedFor = fixtureReport.ToBeCompletedFor };
                        fixtureReports.Add(fr);
                        _unitOfWork.FixtureReportStore.Add(fr);
                    }
                }

                return fixtureReports.ToArray();
            }
            catch (Exception e)
            {
                // Errors are logged with the fixture id and rethrown to the caller.
                _logger.LogError(e, "SaveFixtureReportsAsync {fixtureId}", fixtureId);
                throw;
            }
        }
    }
}
