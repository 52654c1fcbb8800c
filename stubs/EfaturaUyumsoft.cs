// Stand-in for the EfaturaUyumsoft service reference (an integrator's WCF e-invoice client).
// The program only builds IntegrationClient with an endpoint name and address and sets its
// user-name credentials; no operation is called, so none is provided.
using System.ServiceModel.Description;

namespace Csharp_Elnovan_Muhasebe.EfaturaUyumsoft
{
    public partial class IntegrationClient
    {
        public string EndpointConfigurationName { get; }
        public string RemoteAddress { get; }
        public ClientCredentials ClientCredentials { get; } = new ClientCredentials();

        public IntegrationClient(string endpointConfigurationName, string remoteAddress)
        {
            EndpointConfigurationName = endpointConfigurationName;
            RemoteAddress = remoteAddress;
        }
    }
}
