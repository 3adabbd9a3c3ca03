/*
 * Looks up the address record for a CPR number through a GCTP web service and returns its fields
 * as name/value pairs. Query checks and normalizes the number, builds a GCTP XML request that
 * embeds it, and sends it through the inherited Client together with the inherited ServiceContext.
 * It then parses the XML result and copies the Field elements of the row whose k attribute is 0
 * into a dictionary. The constructor only passes its connection and accounting settings on to
 * RpcServiceplatformBase.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace RENNORIX.Framework.CprBroker
{
    public class RpcServiceplatformCprAdresse1 : RpcServiceplatformBase
    {
        public RpcServiceplatformCprAdresse1(string serviceUrl, Guid serviceUuid, Guid serviceAgreementUuid, Guid userSystemUuid, Guid userUuid, string accountingInfo, string accountingUser, string certificateSerialNumber) : base(serviceUrl, serviceUuid, serviceAgreementUuid, userSystemUuid, userUuid, accountingInfo, accountingUser, certificateSerialNumber) { }

        #region method
        public override string GetServiceName()
        {
            return "ADRSOG1";
        }

        public override Dictionary<string, string> Query(string cpr)
        {
            try
            {
                // A null, empty or whitespace-only number is rejected before any request is built.
                if (cpr == null || cpr.Trim().Length == 0)
                {
                    throw new ArgumentException("The 'cpr' argument is null or empty.");
                }

                //Cpr raw numbers without separators
                if (cpr.IndexOf('-') == 6)
                {
                    // Only a dash at index 6 is removed, so "010203-1234" becomes "0102031234";
                    // any other form reaches the length check unchanged.
                    cpr = cpr.Substring(0, 6) + cpr.Substring(7);
                }

                //Doing some checks on the CPR number
                if (cpr.Length != 10)
                {
                    // Only the length is checked here; the characters are not checked to be
                    // digits.
                    throw new ArgumentException("The 'cpr' argument is invalid.");
                }

                //Construct the lookup request
                StringBuilder lookupCommand = new StringBuilder();
                lookupCommand.AppendLine("<Gctp v=\"1.0\">");
                lookupCommand.AppendLine("\t<System r=\"CprSoeg\">");
                lookupCommand.AppendLine("\t\t<Service r=\"ADRESSE1\">");
                lookupCommand.AppendLine("\t\t\t<CprServiceHeader r=\"ADRESSE1\">");
                lookupCommand.AppendLine("\t\t\t\t<Key>");
                // The number is XML-escaped because it is placed inside an attribute value; every
                // other field in the request is a fixed literal.
                lookupCommand.AppendLine("\t\t\t\t\t<Field r=\"PNR\" v=\"" + System.Security.SecurityElement.Escape(cpr) + "\"/>");
                lookupCommand.AppendLine("\t\t\t\t\t<Field r=\"AKX\" v=\"X\"/>");
                lookupCommand.AppendLine("\t\t\t\t\t<Field r=\"MAXA\" v=\"100\"/>");
                lookupCommand.AppendLine("\t\t\t\t\t<Field r=\"AIA\" v=\"X\"/>");
                lookupCommand.AppendLine("\t\t\t\t</Key>");
                lookupCommand.AppendLine("\t\t\t</CprServiceHeader>");
                lookupCommand.AppendLine("\t\t</Service>");
                lookupCommand.AppendLine("\t</System>");
                lookupCommand.AppendLine("</Gctp>");
                Console.WriteLine(lookupCommand.ToString());
                //Now assemble the request
                Kombit.CprService.GCTPLookupRequestType request = new Kombit.CprService.GCTPLookupRequestType();
                request.gctpMessage = lookupCommand.ToString();

                // The request carries the invocation context built by the base class from the
                // constructor settings.
                request.InvocationContext = ServiceContext;

                //Call web service
                Kombit.CprService.GCTPLookupResponseType response = Client.callGctpService(request);

                Console.WriteLine(response.result);

                //Read XML with address
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // LoadXml throws if the result is not well-formed XML, and that exception reaches
                // the caller through the catch below.
                doc.LoadXml(response.result);

                //find the element having my address data
                System.Xml.XmlNode rowAddress = doc.SelectSingleNode("/Gctp/System/Service/CprData/Rolle/Table/Row[@k=0]");

                //The row's Field elements, r to v; no row gives an empty result
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // If no row matches, the dictionary stays empty; if a row has two Field elements
                // with the same r, the later value wins.
                if (rowAddress != null)
                    foreach (System.Xml.XmlNode field in rowAddress.SelectNodes("Field"))
                        dic[field.Attributes["r"].Value] = field.Attributes["v"].Value;

                return dic;
            }
            catch (Exception ex)
            {
                // Any failure, including the argument checks above, is passed on to the caller.
                throw ex;
            }
        }

        #endregion
    }
}
