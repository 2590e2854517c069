// Measuring, animating and closing for Menu.razor.cs.

// Document listeners of each open menu, removed when it closes.
const listeners = new Map();

export function getBoundingClientRect(element) {
    const rect = element.getBoundingClientRect();
    return { top: rect.top, left: rect.left, width: rect.width, height: rect.height };
}

export function getWindowWidth() {
    return window.innerWidth;
}

export function getWindowHeight() {
    return window.innerHeight;
}

export function getElementSize(element) {
    return { width: element.offsetWidth, height: element.offsetHeight };
}

// The menu grows from the corner that its "left/right up/down" classes name (corui.css).
export async function animateOpen(menu) {
    await menu.animate([{ opacity: 0, transform: 'scale(0.95)' }, { opacity: 1, transform: 'none' }], { duration: 120 }).finished;
}

// Placed over its trigger, the menu opens the same way.
export async function animateOpenWithReference(menu, trigger) {
    await animateOpen(menu);
}

// Resolves when the animation ends, so the menu is removed only afterwards.
export async function animateClose(menu) {
    removeListeners(menu);
    await menu.animate([{ opacity: 1 }, { opacity: 0, transform: 'scale(0.95)' }], { duration: 100, fill: 'forwards' }).finished;
}

// A click outside the menu closes it, and so does a click inside when closeOnClick is set; clicks
// on a button trigger are left to its own handler, which toggles the menu.
export function registerClickOutside(closeOnClick, menu, trigger, dotNetRef) {
    addListener(menu, 'click', event => {
        if (trigger?.matches('button') && trigger.contains(event.target)) return;
        if (menu.contains(event.target) && !closeOnClick) return;
        close(menu, dotNetRef);
    });
}

// Scrolling anything but the menu itself closes it, since it would no longer sit at its trigger.
export function registerScrollClose(menu, dotNetRef) {
    addListener(menu, 'scroll', event => {
        if (menu.contains(event.target)) return;
        close(menu, dotNetRef);
    });
}

function addListener(menu, type, handler) {
    document.addEventListener(type, handler, true);
    if (!listeners.has(menu)) listeners.set(menu, []);
    listeners.get(menu).push([type, handler]);
}

function removeListeners(menu) {
    for (const [type, handler] of listeners.get(menu) ?? []) {
        document.removeEventListener(type, handler, true);
    }
    listeners.delete(menu);
}

function close(menu, dotNetRef) {
    removeListeners(menu);
    dotNetRef.invokeMethodAsync('OnClickOutside');
}
