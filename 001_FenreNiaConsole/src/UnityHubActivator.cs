/*
 * Lets SignalR create hubs through the Unity container, so hub constructor dependencies come from
 * its registrations; Activator.CreateInstance is used only when the container returns null.
 */
using Microsoft.AspNet.SignalR.Hubs;
using Unity;
using System;

public class UnityHubActivator : IHubActivator
{
    private readonly IUnityContainer _container;

    public UnityHubActivator(IUnityContainer container)
    {
        _container = container;
    }

    public IHub Create(HubDescriptor descriptor)
    {
        if (descriptor == null)
        {
            throw new ArgumentNullException("descriptor");
        }

        if (descriptor.HubType == null)
        {
            return null;
        }

        object hub = _container.Resolve(descriptor.HubType) ??
                     Activator.CreateInstance(descriptor.HubType);

        return hub as IHub;
    }
}
