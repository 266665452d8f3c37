// Loads the menus into the navigation menu element, from the localStorage cache or else from .NET, and clears the cache.
let dotNetReference;

export function setDotNetReference(reference) {
    dotNetReference = reference;
}

async function cachedMenu(cacheKey, method) {
    let json = localStorage.getItem(cacheKey);
    if (!json) {
        json = await dotNetReference.invokeMethodAsync(method);
        if (json) localStorage.setItem(cacheKey, json);
    }
    return json ? JSON.parse(json) : [];
}

export async function loadNavMenu(cacheKey, configCacheKey) {
    const items = await cachedMenu(cacheKey, 'GetNavigationMenuItemsAsync');
    const configItems = await cachedMenu(configCacheKey, 'GetConfigNavigationMenuItemsAsync');
    const menu = document.querySelector('selrerio-nav-menu');
    if (menu) menu.items = items.concat(configItems);
}

export function clearNavMenu(cacheKey) {
    localStorage.removeItem(cacheKey);
}
