/*
 * Runs a caller's delegate against one freshly created WCF channel and then disposes of that
 * channel. Both overloads take the same path: create the channel, invoke the delegate, close it
 * gracefully unless it faulted, and in the finally block abort it whenever it did not reach
 * Closed.
 */
using System;
using System.ServiceModel;

namespace RENLAVIK.AutoDeploymentTool
{
    internal static class BaseConnector
    {
        public static void OpenConnector<T>(this ChannelFactory<T> channelFactory, Action<T> func)
        {
            var channelClient = channelFactory.CreateChannel();
            var instance = channelClient as ICommunicationObject;
            try
            {
                func(channelClient);

                if (instance.State != CommunicationState.Faulted)
                {
                    instance.Close();
                }
            }
            finally
            {
                // Also reached when the delegate or Close throws, in which case the channel is
                // aborted and the exception still propagates to the caller.
                if (instance.State != CommunicationState.Closed)
                    instance.Abort();
            }
        }

        public static T2 OpenConnector<T, T2>(this ChannelFactory<T> channelFactory, Func<T, T2> func)
        {
            var channelClient = channelFactory.CreateChannel();
            var instance = channelClient as ICommunicationObject;
            try
            {
                var result = func(channelClient);

                if (instance.State != CommunicationState.Faulted)
                {
                    instance.Close();
                }

                return result;
            }
            finally
            {
                if (instance.State != CommunicationState.Closed)
                    instance.Abort();
            }
        }
    }
}
