/*
 * Hands JavaScript newly generated GUIDs: script holds a DotNetObjectReference to this service and
 * calls GenerateGuid, which returns a new random Guid from Guid.NewGuid on each call.
 */
using System;
using System.Collections.Concurrent;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using mellevan.web.client.Clients;
using mellevan.web.client.Extensions.ServiceCollection;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services;

    public class GuidGenerationService : IGuidGenerationService 
    {
        public DotNetObjectReference<GuidGenerationService> CreateDotNetReference() => DotNetObjectReference.Create(this);

        [JSInvokable()]
        public Guid GenerateGuid()
        {
            return Guid.NewGuid();
        }
    }
