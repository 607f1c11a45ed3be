/*
 * Declares the contract for a PriteDex API client, with one member per operation. Every operation
 * except Reset and ClearCache returns a Task: most yield a typed response, several write calls
 * yield only a bool, AddClassAsync yields a string, CurrentProtestAsync an int, and
 * SendGenericFormAsync nothing. Operations on one competitor take a licenceId, and writes take a
 * request type from the Requests namespace. Reset takes an API domain URI and ClearCache takes
 * nothing; what either does to later calls depends on the implementation.
 */
using Sporty.Api.Officials.Response;
using System.Collections.Generic;
using System.Threading.Tasks;
using Sporty.Api.PriteDex.Requests;
using Sporty.Api.PriteDex.Response;
using GarmeRen.Enums;

namespace Sporty.Api.PriteDex
{
    public interface IPriteDexApiClient
    {
        Task<MeResponse> MeAsync();
        Task<ClassesResponse> AllClassesAsync();
        Task<RaiseProtestResponse> RaiseProtestAsync(int licenceId, RaiseProtestRequest request);
        Task<MyAvailableClassesResponse> MyAvailableClassesAsync(int licenceId);
        Task<ProtestProductsResponse> ProtestProductsAsync();
        Task<string> AddClassAsync(int licenceId, int classId);
        Task<bool> ClearIssueAsync(ClearIssueRequest request);
        Task<bool> ProtestOutcomeAsync(ProtestOutcomeRequest request);
        Task<SearchInfringementsByRuleResponse> SearchInfringementsByRuleAsync(int licenceId, string searchTerm);
        Task<bool> ProtestRemovePenaltiesAsync(int infringementId);
        Task<int> CurrentProtestAsync(int licenceId);
        Task<ExclusionsResponse> ExclusionsAsync();
        Task<InfringementRulesResponse> InfringementRulesAsync();
        Task<LicenceResponse> LicenceAsync(int licenceId);
        Task<LicenceInfringementsResponse> LicenceInfringementsAsync(int licenceId);
        Task<LicenceInjuriesReponse> LicenceInjuriesAsync(int licenceId);
        Task<LicenceMeetResponse> LicenceMeetAsync(int licenceId, int meetId);
        Task<LicenceMeetsResponse> LicenceMeetsAsync(int licenceId);
        /// <summary>
        /// Returns the same response type as LicenceMeetsAsync, so callers can handle both results
        /// with one code path.
        /// </summary>
        Task<LicenceMeetsResponse> LicenceMeetsForSeasonAsync(int licenceId);
        Task<LicenceSearchResponse> LicenceSearchAsync(string searchTerm);
        /// <summary>
        /// The two overloads share every SignInRequestBase field and differ only in dates: the
        /// single form carries one Date, the multi form a list of Dates.
        /// </summary>
        Task<SignInResponse> SignInAsync(SignInRequestSingle request);
        Task<SignInResponse> SignInAsync(SignInRequestMulti request);
        Task<bool> SubmitInfringementAsync(SubmitInfringementRequest request);
        Task<bool> SubmitInjuryAsync(SubmitInjuryRequest request);
        Task<bool> SubmitMentorSignOffAsync(SubmitMentorSignOffRequest request);
        Task<TracksResponse> TracksAsync();
        void Reset(string apiDomainUri);
        void ClearCache();
        Task<bool> ObservationCreate(int licenceId, ObservationCreateRequest request);
        Task<ObservationsResponse> Observations(int licenceId, bool isSprint);
        Task<bool> ObservationUpdateRating(int licenceId, ObservationUpdateRatingRequest request);
        /// <summary>
        /// The payload is typed object, so any shape can be passed. The form group is named by an
        /// int here but by a FormGroup value in GetGenericFormAsync.
        /// </summary>
        Task SendGenericFormAsync(Dictionary<string, string> routeValues, int formGroupId, object data, PostGenericFormAction action);
        Task<FormResponse> GetGenericFormAsync(Dictionary<string, string> routeValues, FormGroup formGroup);
        Task<bool> AddCheckResultAsync(AddCheckResultRequest request);
    }
}
