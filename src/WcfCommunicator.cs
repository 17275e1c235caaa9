/*
 * Wraps a WCF endpoint so that each call builds a ChannelFactory, runs a delegate over one channel
 * through OpenConnector, and then shuts the factory down. The factory comes from the stored
 * ServiceEndpoint when one was given, otherwise from the binding and address string. Execute
 * returns the delegate's result, while ExecuteAction runs an action against a contract type chosen
 * per call.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace RENLAVIK.AutoDeploymentTool
{
    public class WcfCommunicator<T>
    {
        private string _endPointAddress;
        private Binding _binding;
        private readonly ServiceEndpoint _serviceEndpoint;

        public WcfCommunicator(string endPointAddress, Binding binding, ServiceEndpoint serviceEndpoint)
        {
            _endPointAddress = endPointAddress;
            _binding = binding;
            _serviceEndpoint = serviceEndpoint;
        }


        public R Execute<R>(Func<T, R> func)
        {


            // Built before the factory exists, so an invalid address string fails with nothing to
            // clean up.
            var endPointAddress = new EndpointAddress(_endPointAddress);

            ChannelFactory<T> channelFactory = null;

            // A non-null endpoint takes precedence, so the constructor's binding and address are
            // then unused.
            if (_serviceEndpoint == null)
            {
                channelFactory = new ChannelFactory<T>(_binding, endPointAddress);
            }
            else
            {
                channelFactory = new ChannelFactory<T>(_serviceEndpoint);
            }

            // Each call builds a new factory and a single channel; both are closed or aborted
            // before returning.
            try
            {
                return channelFactory.OpenConnector<T, R>(client => func(client));
            }
            finally
            {
                CloseFactory(channelFactory);
            }
        }

        /// <summary>
        /// T2 is independent of the class's T, so this can target any contract at the same address.
        /// </summary>
        public void ExecuteAction<T2>(Action<T2> action)
        {


            var endPointAddress = new EndpointAddress(_endPointAddress);

            ChannelFactory<T2> channelFactory = null;

            if (_serviceEndpoint == null)
            {
                channelFactory = new ChannelFactory<T2>(_binding, endPointAddress);
            }
            else
            {
                channelFactory = new ChannelFactory<T2>(_serviceEndpoint);
            }

            try
            {
                channelFactory.OpenConnector<T2>(client => action(client));
            }
            finally
            {
                CloseFactory(channelFactory);
            }
        }

        /// <summary>
        /// A faulted factory cannot be closed gracefully, so it is aborted instead.
        /// </summary>
        private static void CloseFactory(ChannelFactory channelFactory)
        {
            // Runs after OpenConnector has closed or aborted its channel, including when the
            // delegate threw.
            if (channelFactory.State == CommunicationState.Faulted)
                channelFactory.Abort();
            else
                channelFactory.Close();
        }
    }
}
