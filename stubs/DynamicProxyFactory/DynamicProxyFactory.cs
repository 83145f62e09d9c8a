// Stand-in for the DynamicProxyFactory library (builds a service proxy from a WSDL at run time),
// which no registry here serves: only the members Scheduler.DynamicProxyFunctionInvoke calls.
// Calls fail plainly, as when no service answers at the WSDL's address.
using System;

public class DynamicProxyFactory
{
    readonly string wsdlUri;

    public DynamicProxyFactory(string wsdlUri) { this.wsdlUri = wsdlUri; }

    public ProxyObject CreateProxy(string contractName) { return new ProxyObject(wsdlUri, contractName); }
}

public class ProxyObject
{
    readonly string wsdlUri, contractName;

    public ProxyObject(string wsdlUri, string contractName) { this.wsdlUri = wsdlUri; this.contractName = contractName; }

    public object CallMethod(string method, params object[] parameters)
    {
        throw new NotSupportedException(string.Format("No service for {0}.{1} at {2}", contractName, method, wsdlUri));
    }
}
