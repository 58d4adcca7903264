/*
 * Declares the WCF contract behind a REST endpoint where every operation is an HTTP POST and every
 * UriTemplate repeats the method name exactly. The operations fall into groups: session handling,
 * deployable packages and their versions and tags, news entries, two generations of CVE matching
 * (the Cve and Cve2 groups), checklists, Avira licensing, resellers and usage statistics. Nearly
 * every operation takes one Request or Request<T> envelope as its body and answers with Response
 * or Response<T>. Paged queries wrap their item type in PagingList<T>. Each operation declares its
 * access rule through the Authenticate attribute, which appears either bare or with
 * ApplicationKind values. The using aliases further down win over the namespace imports, so each
 * aliased name binds to the namespace written in its alias.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using GarteRex.Interfaces.Avira;
using GarteRex.Interfaces.DeployablePackages;
using GarteRex.Interfaces.Licensing;
using GarteRex.WebServices.Core.Entities.CveArea;
using GarteRex.WebServices.Core.Entities.CveArea.NoMatch;
using GarteRex.WebServices.Core.Messages;
using GarteRex.WebServices.Core.Entities.Avira;
using GarteRex.WebServices.Core.Entities.Cve2;
using GarteRex.WebServices.Core.Entities.Cve2.Bradefen;
using GarteRex.WebServices.Core.Entities.DeployablePackages;
using GarteRex.WebServices.Core.Entities.NewsArea;
using GarteRex.WebServices.Core.Entities.ZenvirixAttacks;
using AviraOTCInformationDTO = GarteRex.WebServices.Core.Entities.Avira.AviraOTCInformationDTO;
using CveIssuesToBradefenApplicationDTO = GarteRex.WebServices.Core.Entities.CveArea.CveIssuesToBradefenApplicationDTO;
using CveSecurityIssueApplicationDTO = GarteRex.WebServices.Core.Entities.CveArea.CveSecurityIssueApplicationDTO;
using CveSecurityIssueDTO = GarteRex.WebServices.Core.Entities.CveArea.CveSecurityIssueDTO;
using CveSecurityIssueReferenceLinkDTO = GarteRex.WebServices.Core.Entities.CveArea.CveSecurityIssueReferenceLinkDTO;
using DeployablePackageDTO = GarteRex.WebServices.Core.Entities.DeployablePackages.DeployablePackageDTO;
using DeployablePackagesTagsDTO = GarteRex.WebServices.Core.Entities.DeployablePackages.DeployablePackagesTagsDTO;
using DeployablePackagesVersionDTO = GarteRex.WebServices.Core.Entities.DeployablePackages.DeployablePackagesVersionDTO;
using MatchApplicationDetailDTO = GarteRex.WebServices.Core.Entities.CveArea.MatchApplicationDetailDTO;
using MatchApplicationDTO = GarteRex.WebServices.Core.Entities.CveArea.MatchApplicationDTO;
using MatchSupplierDTO = GarteRex.WebServices.Core.Entities.CveArea.MatchSupplierDTO;
using MatchVersionDTO = GarteRex.WebServices.Core.Entities.CveArea.MatchVersionDTO;
using NewstickerDetailDTO = GarteRex.WebServices.Core.Entities.NewsArea.NewstickerDetailDTO;
using NewstickerDetailRequest = GarteRex.WebServices.Core.RestRequests.NewsArea.NewstickerDetailRequest;
using RegisteredViaOsidToolDTO = GarteRex.WebServices.Core.Entities.RegisteredViaOsidTools.RegisteredViaOsidToolDTO;
using SecurityIssueOverviewDetailDTO = GarteRex.WebServices.Core.Entities.CveArea.SecurityIssueOverviewDetailDTO;
using NewstickerDetailOverviewRequest = GarteRex.WebServices.Core.RestRequests.NewsArea.NewstickerDetailOverviewRequest;
using GarteRex.WebServices.Core.Entities.ChecklistArea;
using GarteRex.WebServices.Core.Interception.Interceptors;
using GarteRex.WebServices.Core.RestRequests;
using GarteRex.WebServices.Core.RestRequests.ChecklistArea;
using GarteRex.WebServices.Core.RestRequests.Cve2;
using GarteRex.WebServices.Core.RestRequests.CveArea;
using GarteRex.WebServices.Core.RestRequests.StatisticsArea;
using ByteArrayWithOSIDRequest = GarteRex.WebServices.Core.RestRequests.StatisticsArea.ByteArrayWithOSIDRequest;
using BradefenTrialProductDTO = GarteRex.WebServices.Core.Entities.BradefenTrialProducts.BradefenTrialProductResponseDTO;
using ChecklistVirtualObjectCategoryDTO = GarteRex.WebServices.Core.Entities.ChecklistArea.ChecklistVirtualObjectCategoryDTO;
using ChecklistWorkplanDTO = GarteRex.WebServices.Core.Entities.ChecklistArea.ChecklistWorkplanDTO;
using ChecklistWorkstepDTO = GarteRex.WebServices.Core.Entities.ChecklistArea.ChecklistWorkstepDTO;
using LoginRequest = GarteRex.WebServices.Core.RestRequests.LoginRequest;
using PackageFTPInformationDTO = GarteRex.WebServices.Core.Entities.DeployablePackages.PackageFTPInformationDTO;
using Request = GarteRex.WebServices.Core.Messages.Request;
using ResellerDTO = GarteRex.WebServices.Core.Entities.Distributor.ResellerDTO;
using Response = GarteRex.WebServices.Core.Messages.Response;
using TryBradefenGetTrialLicenseRequest = GarteRex.WebServices.Core.RestRequests.BradefenTrialProducts.TryBradefenGetTrialLicenseRequest;


namespace GarteRex.WebServices.Core.Connections
{
    /// <summary>
    /// Beschreibung der RESTful Webservice-Methoden als Schnittstelle
    /// </summary>
    [ServiceContract]
    public interface IGarteRexRestService
    {
        /// <summary>
        /// Login carries no Authenticate attribute, unlike Logout. The LoginRequest inside the
        /// envelope is its only input, and the caller gets a string payload back. WebInvoke sets no
        /// BodyStyle, so the default Bare style applies: the single parameter is the entire request
        /// body. Adding a second parameter would make the webHttp behavior reject the operation
        /// when the service opens.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Login")]
        Response<string> Login(Request<LoginRequest> request);

        /// <summary>
        /// The bare Authenticate form lists no ApplicationKind, while the package writers below
        /// list specific kinds. The non-generic Request means the envelope carries no payload of
        /// its own.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Logout")]
        [Authenticate]
        Response Logout(Request request);

        /// <summary>
        /// There is no Authenticate attribute, and the only input is the plain Request envelope.
        /// Whatever is checked must come from the envelope itself, and the answer is a single bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "IsValidTicket")]
        Response<bool> IsValidTicket(Request request);

        /// <summary>
        /// This is the only operation with no parameter, so a POST with an empty body matches it.
        /// WCF derives operation names from method names, so an overload of any method in this
        /// contract would need an explicit Name on OperationContract.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CheckConnection")]
        Response CheckConnection();

        /// <summary>
        /// The read side takes a bare Request with no filter. The create side at the next operation
        /// sends and receives the same ZenvirixAttacksHighscoreDTO type, so any field change to
        /// that DTO affects both calls at once.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ZenvirixAttacksGetHighscores")]
        Response<ZenvirixAttacksHighscoreDTO> ZenvirixAttacksGetHighscores(Request request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ZenvirixAttacksCreateHighscore")]
        Response<ZenvirixAttacksHighscoreDTO> ZenvirixAttacksCreateHighscore(Request<ZenvirixAttacksHighscoreDTO> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetPackageFTPInformation")]
        Response<PackageFTPInformationDTO> GetPackageFTPInformation(Request request);

        /// <summary>
        /// Each package query has its own filter type as its body. GetPackageVersionsShort and
        /// GetVersions share DeployablePackageVersionFilter but return different DTOs. Changing
        /// that filter therefore changes both operations.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetPackages")]
        Response<DeployablePackageDTO> GetPackages(Request<DeployablePackageFilter> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetPackageVersionsShort")]
        Response<DeployablePackageVersionShortDTO> GetPackageVersionsShort(Request<DeployablePackageVersionFilter> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetVersions")]
        Response<DeployablePackagesVersionDTO> GetVersions(Request<DeployablePackageVersionFilter> request);

        /// <summary>
        /// GetI3DsOfVersions and GetI3DsOfPackages take only the plain Request envelope, so neither
        /// accepts a filter. Each returns its own I3D DTO type rather than the full version or
        /// package DTO.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetI3DsOfVersions")]
        Response<DeployablePackageVersionI3DDTO> GetI3DsOfVersions(Request request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetI3DsOfPackages")]
        Response<DeployablePackageI3DDTO> GetI3DsOfPackages(Request request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetTag")]
        Response<DeployablePackagesTagsDTO> GetTag(Request<DeployablePackageTagFilter> request);

        /// <summary>
        /// Authenticate here lists DeployablePackageHistoryTool only. The same single kind guards
        /// SaveOrUpdateTag and all three Delete operations in this group.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdatePackage")]
        [Authenticate(ApplicationKind.DeployablePackageHistoryTool)]
        Response<DeployablePackageDTO> SaveOrUpdatePackage(Request<DeployablePackageDTO> request);

        /// <summary>
        /// This is the only package-group writer whose Authenticate lists a second kind,
        /// DeployableVersionHistoryTool, next to DeployablePackageHistoryTool. Removing either kind
        /// would change who can call it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateVersion")]
        [Authenticate(ApplicationKind.DeployablePackageHistoryTool, ApplicationKind.DeployableVersionHistoryTool)]
        Response<DeployablePackagesVersionDTO> SaveOrUpdateVersion(Request<DeployablePackagesVersionDTO> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateTag")]
        [Authenticate(ApplicationKind.DeployablePackageHistoryTool)]
        Response<DeployablePackagesTagsDTO> SaveOrUpdateTag(Request<DeployablePackagesTagsDTO> request);

        /// <summary>
        /// The delete operations each take a Request&lt;int&gt; whose payload is a single integer.
        /// Widening the type to long would change the serialized contract, so existing clients
        /// would need to change too.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "DeletePackage")]
        [Authenticate(ApplicationKind.DeployablePackageHistoryTool)]
        Response DeletePackage(Request<int> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "DeleteVersion")]
        [Authenticate(ApplicationKind.DeployablePackageHistoryTool)]
        Response DeleteVersion(Request<int> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "DeleteTag")]
        [Authenticate(ApplicationKind.DeployablePackageHistoryTool)]
        Response DeleteTag(Request<int> request);

        /// <summary>
        /// RegisterOsid has no Authenticate attribute and returns only the status envelope. The
        /// body is the RegisteredViaOsidToolDTO taken from the RegisteredViaOsidTools namespace
        /// through its alias.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "RegisterOsid")]
        Response RegisterOsid(Request<RegisteredViaOsidToolDTO> request);

        /// <summary>
        /// The alias BradefenTrialProductDTO resolves to BradefenTrialProductResponseDTO, so
        /// searches for the alias name will not find the real type. The request type also comes
        /// through an alias.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "TryBradefenGetTrialLicense")]
        Response<BradefenTrialProductDTO> TryBradefenGetTrialLicense(Request<TryBradefenGetTrialLicenseRequest> request);

        /// <summary>
        /// Both news reads return PagingList&lt;NewstickerDetailDTO&gt; and have no Authenticate
        /// attribute. This one takes a NewstickerDetailRequest, while GetNewsfeed takes a
        /// NewstickerDetailOverviewRequest.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetNewstickerDetailsByFilter")]
        Response<PagingList<NewstickerDetailDTO>> GetNewstickerDetailsByFilter(Request<NewstickerDetailRequest> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetNewsfeed")]
        Response<PagingList<NewstickerDetailDTO>> GetNewsfeed(Request<NewstickerDetailOverviewRequest> request);

        /// <summary>
        /// Writing news uses the bare Authenticate form, unlike the two reads above. The saved DTO
        /// type is also the payload of the response.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SaveNewstickerDetails")]
        [Authenticate]
        Response<NewstickerDetailDTO> SaveNewstickerDetails(Request<NewstickerDetailDTO> request);

        /// <summary>
        /// The delete takes a NewstickerDetailFilter, while the read takes a
        /// NewstickerDetailRequest. The CVE and checklist groups below follow the same split: reads
        /// take a Request type and deletes take a Filter type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "DeleteNewstickerDetailsByFilter")]
        [Authenticate]
        Response DeleteNewstickerDetailsByFilter(Request<NewstickerDetailFilter> request);

        /// <summary>
        /// Four CVE entity kinds share one pattern: a paged Get taking CveGenericRequest, a Save
        /// returning the saved DTO, and a Delete taking CveGenericFilter. Changing either generic
        /// type affects all twelve operations together, and all of them use bare Authenticate.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetCveIssuesToBradefenApplicationsByFilter")]
        [Authenticate]
        Response<PagingList<CveIssuesToBradefenApplicationDTO>> GetCveIssuesToBradefenApplicationsByFilter(Request<CveGenericRequest> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SaveCveIssuesToBradefenApplications")]
        [Authenticate]
        Response<CveIssuesToBradefenApplicationDTO> SaveCveIssuesToBradefenApplications(Request<CveIssuesToBradefenApplicationDTO> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "DeleteCveIssuesToBradefenApplicationByFilter")]
        [Authenticate]
        Response DeleteCveIssuesToBradefenApplicationByFilter(Request<CveGenericFilter> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetCveSecurityIssueApplicationsByFilter")]
        [Authenticate]
        Response<PagingList<CveSecurityIssueApplicationDTO>> GetCveSecurityIssueApplicationsByFilter(Request<CveGenericRequest> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SaveCveSecurityIssueApplications")]
        [Authenticate]
        Response<CveSecurityIssueApplicationDTO> SaveCveSecurityIssueApplications(Request<CveSecurityIssueApplicationDTO> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "DeleteCveSecurityIssueApplicationByFilter")]
        [Authenticate]
        Response DeleteCveSecurityIssueApplicationByFilter(Request<CveGenericFilter> request);

        /// <summary>
        /// The body is typed as the IList interface rather than List, as the other list bodies are.
        /// The data contract serializer still reads it as a collection, and the response is one
        /// SecurityIssueOverviewDetailDTO.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetSecurityIssueDetailByApplicationData")]
        [Authenticate]
        Response<SecurityIssueOverviewDetailDTO> GetSecurityIssueDetailByApplicationData(Request<IList<CveSecurityIssueApplicationDTO>> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetCveSecurityIssueReferenceLinksByFilter")]
        [Authenticate]
        Response<PagingList<CveSecurityIssueReferenceLinkDTO>> GetCveSecurityIssueReferenceLinksByFilter(Request<CveGenericRequest> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SaveCveSecurityIssueReferenceLinks")]
        [Authenticate]
        Response<CveSecurityIssueReferenceLinkDTO> SaveCveSecurityIssueReferenceLinks(Request<CveSecurityIssueReferenceLinkDTO> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "DeleteCveSecurityIssueReferenceLinkByFilter")]
        [Authenticate]
        Response DeleteCveSecurityIssueReferenceLinkByFilter(Request<CveGenericFilter> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetCveSecurityIssuesByFilter")]
        [Authenticate]
        Response<PagingList<CveSecurityIssueDTO>> GetCveSecurityIssuesByFilter(Request<CveGenericRequest> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SaveCveSecurityIssues")]
        [Authenticate]
        Response<CveSecurityIssueDTO> SaveCveSecurityIssues(Request<CveSecurityIssueDTO> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "DeleteCveSecurityIssueByFilter")]
        [Authenticate]
        Response DeleteCveSecurityIssueByFilter(Request<CveGenericFilter> request);

        /// <summary>
        /// Unlike the surrounding CVE operations, this one has no Authenticate attribute. It takes
        /// a List&lt;PortalApplicationDTO&gt; and returns Response&lt;CveSecurityIssueDTO&gt;.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetSecurityIssuesByApplicationList")]
        Response<CveSecurityIssueDTO> GetSecurityIssuesByApplicationList(Request<List<PortalApplicationDTO>> request);

        /// <summary>
        /// The NoMatch operations and the Cve match operations below list
        /// ApplicationKind.CVEHistory in Authenticate, except
        /// CveGetMatchedApplicationDetailsByCveEntryIds.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SaveNoMatchSupplier")]
        [Authenticate(ApplicationKind.CVEHistory)]
        Response SaveNoMatchSupplier(Request<NoMatchSupplierSaveRequest> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetNoMatchSuppliers")]
        [Authenticate(ApplicationKind.CVEHistory)]
        Response<NoMatchSupplierRequest> GetNoMatchSuppliers(Request request);

        /// <summary>
        /// The payload is a List&lt;int&gt;. An empty list is still a valid body because a
        /// serialized empty collection deserializes fine.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "DeleteNoMatchBradefenSuppliers")]
        [Authenticate(ApplicationKind.CVEHistory)]
        Response DeleteNoMatchBradefenSuppliers(Request<List<int>> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CveGetMatchApplications")]
        [Authenticate(ApplicationKind.CVEHistory)]
        Response<MatchApplicationDTO> CveGetMatchApplications(Request request);

        /// <summary>
        /// This operation has no Authenticate attribute, unlike its CVEHistory neighbours. The CVE
        /// entry ids arrive packed into one string, and nothing in this contract defines how that
        /// string is separated.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CveGetMatchedApplicationDetailsByCveEntryIds")]
        Response<MatchApplicationDetailDTO> CveGetMatchedApplicationDetailsByCveEntryIds(Request<string> request);

        /// <summary>
        /// The SaveOrUpdate list operations for applications, suppliers and versions each take a
        /// List of the same DTO that their matching Get returns. Field changes to those DTOs
        /// therefore flow through both directions.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CveSaveOrUpdateMatchApplicationList")]
        [Authenticate(ApplicationKind.CVEHistory)]
        Response<MatchApplicationDTO> CveSaveOrUpdateMatchApplicationList(Request<List<MatchApplicationDTO>> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CveGetMatchSuppliers")]
        [Authenticate(ApplicationKind.CVEHistory)]
        Response<MatchSupplierDTO> CveGetMatchSuppliers(Request request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CveSaveOrUpdateMatchSupplierList")]
        [Authenticate(ApplicationKind.CVEHistory)]
        Response<MatchSupplierDTO> CveSaveOrUpdateMatchSupplierList(Request<List<MatchSupplierDTO>> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CveGetMatchVersions")]
        [Authenticate(ApplicationKind.CVEHistory)]
        Response<MatchVersionDTO> CveGetMatchVersions(Request request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CveSaveOrUpdateMatchVersionList")]
        [Authenticate(ApplicationKind.CVEHistory)]
        Response<MatchVersionDTO> CveSaveOrUpdateMatchVersionList(Request<List<MatchVersionDTO>> request);

        /// <summary>
        /// The three SaveCve2Bradefen operations use bare Authenticate and return an int. The
        /// publisher variant sends its data as a plain string, while the application and version
        /// variants send dedicated request types.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SaveCve2BradefenPublisher")]
        [Authenticate]
        Response<int> SaveCve2BradefenPublisher(Request<string> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SaveCve2BradefenApplication")]
        [Authenticate]
        Response<int> SaveCve2BradefenApplication(Request<SaveCve2BradefenApplicationRequest> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SaveCve2BradefenVersion")]
        [Authenticate]
        Response<int> SaveCve2BradefenVersion(Request<SaveCve2BradefenVersionRequest> request);

        /// <summary>
        /// The Cve2SaveOrUpdate list operations return only the status envelope and no ids. A
        /// caller needing ids per item would use the single SaveCve2Bradefen operations above
        /// instead.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Cve2SaveOrUpdateBradefenPublishers")]
        [Authenticate(ApplicationKind.CVEHistory)]
        Response Cve2SaveOrUpdateBradefenPublishers(Request<List<Cve2BradefenPublisherDTO>> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Cve2GetBradefenPublishers")]
        [Authenticate(ApplicationKind.CVEHistory)]
        Response<Cve2BradefenPublisherDTO> Cve2GetBradefenPublishers(Request request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Cve2SaveOrUpdateBradefenApplications")]
        [Authenticate(ApplicationKind.CVEHistory)]
        Response Cve2SaveOrUpdateBradefenApplications(Request<List<Cve2BradefenApplicationDTO>> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Cve2GetBradefenApplications")]
        [Authenticate(ApplicationKind.CVEHistory)]
        Response<Cve2BradefenApplicationDTO> Cve2GetBradefenApplications(Request request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Cve2SaveOrUpdateBradefenVersions")]
        [Authenticate(ApplicationKind.CVEHistory)]
        Response Cve2SaveOrUpdateBradefenVersions(Request<List<Cve2BradefenApplicationVersionDTO>> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Cve2UpdateLastMatchedDate")]
        [Authenticate(ApplicationKind.CVEHistory)]
        Response Cve2UpdateLastMatchedDate(Request<Cve2UpdateLastMatchedDateRequest> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Cve2GetBradefenVersions")]
        [Authenticate(ApplicationKind.CVEHistory)]
        Response<Cve2BradefenApplicationVersionDTO> Cve2GetBradefenVersions(Request request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Cve2ImportBradefenSoftware")]
        [Authenticate(ApplicationKind.CVEHistory)]
        Response Cve2ImportBradefenSoftware(Request<List<AssetManagementApplicationMediumDTO>> request);

        /// <summary>
        /// The issue import takes a List of Cve2IssueCompleteDTO. Cve2IsImportCveIssuesRunning is a
        /// separate operation that answers with one bool and takes no payload.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Cve2ImportCveIssues")]
        [Authenticate(ApplicationKind.CVEHistory)]
        Response Cve2ImportCveIssues(Request<List<Cve2IssueCompleteDTO>> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Cve2IsImportCveIssuesRunning")]
        [Authenticate(ApplicationKind.CVEHistory)]
        Response<bool> Cve2IsImportCveIssuesRunning(Request request);

        /// <summary>
        /// This is the only delete in the contract whose ids are long rather than int, so clients
        /// must send 64-bit values in the list.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Cve2DeleteCveIssues")]
        [Authenticate(ApplicationKind.CVEHistory)]
        Response Cve2DeleteCveIssues(Request<List<long>> request);

        /// <summary>
        /// The body is a Cve2BradefenMatchingRuleSetFilter, and the response is the status envelope
        /// only.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "UpdateCve2BradefenMatchingRule")]
        [Authenticate(ApplicationKind.CVEHistory)]
        Response UpdateCve2BradefenMatchingRule(Request<Cve2BradefenMatchingRuleSetFilter> request);

        /// <summary>
        /// The three Cve2Get reads for publishers, applications and versions take a bare Request
        /// with no filter and return their DTO types.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Cve2GetPublisher")]
        [Authenticate(ApplicationKind.CVEHistory)]
        Response<Cve2PublisherDTO> Cve2GetPublisher(Request request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Cve2GetApplications")]
        [Authenticate(ApplicationKind.CVEHistory)]
        Response<Cve2ApplicationDTO> Cve2GetApplications(Request request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Cve2GetVersions")]
        [Authenticate(ApplicationKind.CVEHistory)]
        Response<Cve2ApplicationVersionDTO> Cve2GetVersions(Request request);

        /// <summary>
        /// The checklist group repeats the CVE pattern for worksteps, workplans and virtual object
        /// categories. Each kind has a paged Get taking its own Request type, a Save returning the
        /// DTO, and a Delete taking its own Filter type, all under bare Authenticate.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetChecklistWorkstepByFilter")]
        [Authenticate]
        Response<PagingList<ChecklistWorkstepDTO>> GetChecklistWorkstepByFilter(Request<ChecklistWorkstepRequest> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SaveChecklistWorkstep")]
        [Authenticate]
        Response<ChecklistWorkstepDTO> SaveChecklistWorkstep(Request<ChecklistWorkstepDTO> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "DeleteChecklistWorkstepByFilter")]
        [Authenticate]
        Response DeleteChecklistWorkstepByFilter(Request<ChecklistWorkstepFilter> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetChecklistWorkplanByFilter")]
        [Authenticate]
        Response<PagingList<ChecklistWorkplanDTO>> GetChecklistWorkplanByFilter(Request<ChecklistWorkplanRequest> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SaveChecklistWorkplan")]
        [Authenticate]
        Response<ChecklistWorkplanDTO> SaveChecklistWorkplan(Request<ChecklistWorkplanDTO> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "DeleteChecklistWorkplanByFilter")]
        [Authenticate]
        Response DeleteChecklistWorkplanByFilter(Request<ChecklistWorkplanFilter> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetChecklistVirtualObjectCategoryByFilter")]
        [Authenticate]
        Response<PagingList<ChecklistVirtualObjectCategoryDTO>> GetChecklistVirtualObjectCategoryByFilter(Request<ChecklistVirtualObjectCategoryRequest> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SaveChecklistVirtualObjectCategory")]
        [Authenticate]
        Response<ChecklistVirtualObjectCategoryDTO> SaveChecklistVirtualObjectCategory(Request<ChecklistVirtualObjectCategoryDTO> request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "DeleteChecklistVirtualObjectCategoryByFilter")]
        [Authenticate]
        Response DeleteChecklistVirtualObjectCategoryByFilter(Request<ChecklistVirtualObjectCategoryFilter> request);

        /// <summary>
        /// This is the only operation whose parameter is a raw string instead of a Request
        /// envelope. Under the Bare style that string is the whole body. It has no Authenticate
        /// attribute and returns the license as bytes.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetLicenseByOsId")]
        Response<byte[]> GetLicenseByOsId(string osid);

        /// <summary>
        /// With the Bare style, parameter names such as filter and aviraOtcInformation do not
        /// appear on the wire. Renaming them is harmless, but changing their types is not.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetAviraOTCInformationByFilter")]
        [Authenticate]
        Response<AviraOTCInformationDTO> GetAviraOTCInformationByFilter(Request<AviraOTCInformationFilter> filter);

        /// <summary>
        /// HasAnyRevokedAviraLicense takes only the envelope and returns a bool. Like the other
        /// Avira reads and writes here, it uses bare Authenticate.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "HasAnyRevokedAviraLicense")]
        [Authenticate]
        Response<bool> HasAnyRevokedAviraLicense(Request request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAviraOTCInformation")]
        [Authenticate]
        Response<AviraOTCInformationDTO> SaveOrUpdateAviraOTCInformation(Request<AviraOTCInformationDTO> aviraOtcInformation);

        /// <summary>
        /// SaveAviraLicenseHistoryEntry and SaveUserStatistics share ByteArrayWithOSIDRequest as
        /// their body. Neither carries Authenticate, so a change to that request type touches both
        /// operations.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SaveAviraLicenseHistoryEntry")]
        Response SaveAviraLicenseHistoryEntry(Request<ByteArrayWithOSIDRequest> request);

        /// <summary>
        /// The input is a bare Request with no filter, so the reseller lookup relies on the
        /// envelope alone.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetResellerByDistributor")]
        [Authenticate]
        Response<ResellerDTO> GetResellerByDistributor(Request request);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SaveUserStatistics")]
        Response SaveUserStatistics(Request<ByteArrayWithOSIDRequest> request);

        /// <summary>
        /// GetAccountName uses bare Authenticate and returns a string. It takes no payload beyond
        /// the envelope.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetAccountName")]
        [Authenticate]
        Response<string> GetAccountName(Request request);
    }
}
