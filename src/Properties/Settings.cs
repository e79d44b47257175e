/*
 * Exposes the AWSProject_pay_Payment app setting through a shared instance, reading configuration
 * on every access.
 */
using System.Configuration;

namespace AWSProject.Properties
{
    public class Settings
    {
        public static Settings Default = new Settings();

        public string AWSProject_pay_Payment
        {
            get { return ConfigurationManager.AppSettings["AWSProject_pay_Payment"]; }
        }
    }
}
