// Namespaces some files import and use nothing from; declared here so those using lines resolve.
namespace mellevan.web.client.Components { }
namespace mellevan.web.client.Configuration { }
namespace mellevan.web.client.Extensions.ServiceCollection { }
namespace mellevan.web.client.Utilities.Attributes { }
