using System;
using System.ComponentModel;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace AWSProject.pay
{
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [WebServiceBinding(Name = "PaymentSoap", Namespace = "http://tempuri.org/")]
    public class Payment : SoapHttpClientProtocol
    {
        private SendOrPostCallback makePaymentOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;

        public Payment()
        {
            Url = AWSProject.Properties.Settings.Default.AWSProject_pay_Payment;
            if (IsLocalFileSystemWebService(Url))
            {
                UseDefaultCredentials = true;
                useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url
        {
            get { return base.Url; }
            set
            {
                if (IsLocalFileSystemWebService(base.Url)
                    && !useDefaultCredentialsSetExplicitly
                    && !IsLocalFileSystemWebService(value))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials
        {
            get { return base.UseDefaultCredentials; }
            set
            {
                base.UseDefaultCredentials = value;
                useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event makePaymentCompletedEventHandler makePaymentCompleted;

        [SoapDocumentMethod("http://tempuri.org/makePayment", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void makePayment(int uid, int univId, int cid)
        {
            Invoke("makePayment", new object[] { uid, univId, cid });
        }

        public void makePaymentAsync(int uid, int univId, int cid)
        {
            makePaymentAsync(uid, univId, cid, null);
        }

        public void makePaymentAsync(int uid, int univId, int cid, object userState)
        {
            if (makePaymentOperationCompleted == null)
            {
                makePaymentOperationCompleted = new SendOrPostCallback(OnmakePaymentOperationCompleted);
            }
            InvokeAsync("makePayment", new object[] { uid, univId, cid }, makePaymentOperationCompleted, userState);
        }

        private void OnmakePaymentOperationCompleted(object arg)
        {
            var handler = makePaymentCompleted;
            if (handler != null)
            {
                var invokeArgs = (InvokeCompletedEventArgs)arg;
                handler(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return false;
            }
            var wsUri = new Uri(url);
            return wsUri.Port >= 1024
                && string.Compare(wsUri.Host, "localHost", StringComparison.OrdinalIgnoreCase) == 0;
        }
    }

    public delegate void makePaymentCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
}
