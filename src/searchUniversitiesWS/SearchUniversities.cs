// Client of the search universities web service, which is not part of this site; the pages only create it.
using System.Web.Services;
using System.Web.Services.Protocols;

namespace AWSProject.searchUniversitiesWS
{
    [WebServiceBinding(Name = "SearchUniversitiesSoap", Namespace = "http://tempuri.org/")]
    public class SearchUniversities : SoapHttpClientProtocol
    {
    }
}
