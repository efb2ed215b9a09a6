// Stand-in for the shop's server, which the first commit only calls: hosts every WCF contract of ZensaVik.UI on
// 127.0.0.1:<port>/<Service>. A contract's operations are served by the static class named like the service
// (Services.cs); an operation that class lacks throws NotSupportedException.
using System;
using System.Collections.ObjectModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;
using System.Xml;

namespace ZensaVikServer
{
    public static class Server
    {
        static ServiceHost host;

        static void Main(string[] args)
        {
            int port = int.Parse(args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Port"] ?? "8731");
            string data = args.Length > 1 ? args[1] : ConfigurationManager.AppSettings["DataFolder"];
            Start(port, string.IsNullOrEmpty(data) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data") : data);
            Console.WriteLine("Listening on http://127.0.0.1:{0}/ (data file {1}); Ctrl+C stops.", port, Store.File);
            Thread.Sleep(Timeout.Infinite);
        }

        public static void Start(int port, string dataFolder)
        {
            Store.Load(dataFolder);
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max };
            var contracts = typeof(ZensaVik.UI.Utility).Assembly.GetTypes().Where(t => t.IsInterface && t.IsDefined(typeof(ServiceContractAttribute), false)).ToArray();
            var root = new Uri("http://127.0.0.1:" + port + "/");
            // One host and one listener for all contracts (under Mono each listener keeps threads waiting); a request
            // goes to the endpoint of its address.
            host = new ServiceHost(Implement(contracts), root);
            foreach (var c in contracts) host.AddServiceEndpoint(c, binding, new Uri(root, c.Name.Substring(1)), root);
            host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
            host.Description.Behaviors.Add(new Faults());
            host.Open();
            SmsPlatform.Start(port);
        }

        public static void Stop()
        {
            host.Close();
            SmsPlatform.Stop();
        }

        // Mono answers every exception of an operation, a FaultException too, with an "InternalServiceFault"; this sends a
        // FaultException back as itself (the "SQL" fault the client shows).
        class Faults : IServiceBehavior, IErrorHandler
        {
            public void AddBindingParameters(ServiceDescription d, ServiceHostBase h, Collection<ServiceEndpoint> e, BindingParameterCollection p) { }
            public void Validate(ServiceDescription d, ServiceHostBase h) { }
            public void ApplyDispatchBehavior(ServiceDescription d, ServiceHostBase h)
            {
                foreach (ChannelDispatcher cd in h.ChannelDispatchers) cd.ErrorHandlers.Add(this);
            }
            public bool HandleError(Exception e) { return false; }
            public void ProvideFault(Exception e, MessageVersion v, ref Message m)
            {
                var f = e as FaultException;
                if (f != null) m = Message.CreateMessage(v, f.CreateMessageFault(), f.Action);
            }
        }

        // The service: implements every contract; an operation calls the static method of the same name and parameters
        // in the class named like the service, or throws NotSupportedException.
        static Type Implement(Type[] contracts)
        {
            var type = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("ZensaVikServer.Service"), AssemblyBuilderAccess.Run)
                .DefineDynamicModule("Service").DefineType("ZensaVikServer.Service", TypeAttributes.Public, typeof(object), contracts);
            foreach (var contract in contracts)
            {
                var serving = Type.GetType("ZensaVikServer." + contract.Name.Substring(1));
                foreach (var op in contract.GetMethods())
                {
                    var ps = op.GetParameters().Select(p => p.ParameterType).ToArray();
                    var m = type.DefineMethod(contract.Name + "." + op.Name, MethodAttributes.Private | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.NewSlot, op.ReturnType, ps);
                    var il = m.GetILGenerator();
                    var impl = serving?.GetMethod(op.Name, ps);
                    if (impl != null && impl.IsStatic && impl.ReturnType == op.ReturnType)
                    {
                        for (short i = 1; i <= ps.Length; i++) il.Emit(OpCodes.Ldarg, i);
                        il.Emit(OpCodes.Call, impl);
                        il.Emit(OpCodes.Ret);
                    }
                    else
                    {
                        il.Emit(OpCodes.Ldstr, contract.Name + "." + op.Name + " is not served yet.");
                        il.Emit(OpCodes.Newobj, typeof(NotSupportedException).GetConstructor(new[] { typeof(string) }));
                        il.Emit(OpCodes.Throw);
                    }
                    type.DefineMethodOverride(m, op);
                }
            }
            return type.CreateType();
        }
    }
}
