// Sets the page's language to the user's culture.
export function applyLocale(culture) {
    if (culture) document.documentElement.lang = culture;
}
