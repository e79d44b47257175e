// Client of the update university profile web service, which is not part of this site; the pages only create it.
using System.Web.Services;
using System.Web.Services.Protocols;

namespace AWSProject.updateUniversity
{
    [WebServiceBinding(Name = "updateUniversityProfileSoap", Namespace = "http://tempuri.org/")]
    public class updateUniversityProfile : SoapHttpClientProtocol
    {
    }
}
