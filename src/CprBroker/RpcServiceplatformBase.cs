/*
 * Holds the address and identity values for one CPR look-up service and builds from them what each
 * request needs: an invocation context and a WCF client. A subclass supplies the service name and
 * a Query that turns a CPR number into named values, reading ServiceContext and Client for its
 * calls. The fields are readonly and set once in the constructor, so each getter builds a new
 * object from the same values.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;

namespace RENNORIX.Framework.CprBroker
{
    /// <summary>
    /// A look-up on Serviceplatformen's CPR service: keeps the caller's service and agreement
    /// values, which go with every call as its invocation context.
    /// </summary>
    public abstract class RpcServiceplatformBase
    {
        /// <summary>
        /// The scheme of this URL picks the binding in Client: a URL that starts with "https", in
        /// any letter case, gets transport security with a client certificate, and any other URL
        /// gets no security.
        /// </summary>
        private readonly string serviceUrl;
        private readonly Guid serviceUuid;
        private readonly Guid serviceAgreementUuid;
        private readonly Guid userSystemUuid;
        private readonly Guid userUuid;
        private readonly string accountingInfo;
        private readonly string accountingUser;
        /// <summary>
        /// Read only when the URL is https, to find the client certificate by serial number.
        /// </summary>
        private readonly string certificateSerialNumber;

        protected RpcServiceplatformBase(string serviceUrl, Guid serviceUuid, Guid serviceAgreementUuid, Guid userSystemUuid, Guid userUuid, string accountingInfo, string accountingUser, string certificateSerialNumber)
        {
            this.serviceUrl = serviceUrl;
            this.serviceUuid = serviceUuid;
            this.serviceAgreementUuid = serviceAgreementUuid;
            this.userSystemUuid = userSystemUuid;
            this.userUuid = userUuid;
            this.accountingInfo = accountingInfo;
            this.accountingUser = accountingUser;
            this.certificateSerialNumber = certificateSerialNumber;
        }

        public abstract string GetServiceName();

        public abstract Dictionary<string, string> Query(string cpr);

        protected Kombit.CprService.InvocationContextType ServiceContext
        {
            get
            {
                // Each read builds a new context. The Guids are written with ToString() in their
                // default hyphenated form, and accountingUser travels as OnBehalfOfUser.
                return new Kombit.CprService.InvocationContextType
                {
                    ServiceAgreementUUID = serviceAgreementUuid.ToString(),
                    UserSystemUUID = userSystemUuid.ToString(),
                    UserUUID = userUuid.ToString(),
                    OnBehalfOfUser = accountingUser,
                    ServiceUUID = serviceUuid.ToString(),
                    AccountingInfo = accountingInfo,
                };
            }
        }

        /// <summary>
        /// A client for the service URL; over https it signs in with the certificate whose serial
        /// number was given, from the local machine's personal store.
        /// </summary>
        protected Kombit.CprService.CprLookupServicePortTypeClient Client
        {
            get
            {
                bool https = serviceUrl.StartsWith("https", StringComparison.OrdinalIgnoreCase);
                BasicHttpBinding binding = new BasicHttpBinding(https ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
                binding.Security.Transport.ClientCredentialType = https ? HttpClientCredentialType.Certificate : HttpClientCredentialType.None;
                Kombit.CprService.CprLookupServicePortTypeClient client = new Kombit.CprService.CprLookupServicePortTypeClient(binding, new EndpointAddress(serviceUrl));

                if (https)
                {
                    // The certificate is looked up in the local machine's personal store when this
                    // line runs. If no certificate there has this serial number, SetCertificate
                    // throws and Client returns nothing.
                    client.ClientCredentials.ClientCertificate.SetCertificate(StoreLocation.LocalMachine, StoreName.My, X509FindType.FindBySerialNumber, certificateSerialNumber);
                }

                // Every read of Client creates a separate client, and the caller that gets it is
                // the one that must close or abort it.
                return client;
            }
        }
    }
}
