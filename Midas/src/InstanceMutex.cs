using System;
using System.ServiceModel;

namespace Midas
{
    /// <summary>
    /// Single-instance check over a WCF named pipe: the first instance serves IPriorInstance at
    /// the pipe address, a later start finds it there and hands its arguments over.
    /// </summary>
    public static class InstanceMutex
    {
        private static ServiceHost host;

        /// <summary>
        /// True when an instance already answers at the address; it then has the arguments.
        /// </summary>
        public static bool QueryPriorInstance(string[] args, string uri)
        {
            ChannelFactory<IPriorInstance> factory = new ChannelFactory<IPriorInstance>(new NetNamedPipeBinding(), new EndpointAddress(uri));
            try
            {
                IPriorInstance prior = factory.CreateChannel();
                prior.Signal(args);
                factory.Close();
                return true;
            }
            catch (Exception)
            {
                factory.Abort();
                return false;
            }
        }

        /// <summary>
        /// Serves the application at the address so that later starts can find it.
        /// </summary>
        public static void RunAppAsServiceHost(IPriorInstance app, string uri)
        {
            host = new ServiceHost(app, new Uri(uri));
            host.AddServiceEndpoint(typeof(IPriorInstance), new NetNamedPipeBinding(), "");
            host.Open();
        }
    }
}
