// Backs WebViewStorage: per-view settings kept in the browser's localStorage.
export function getItem(key) {
    return localStorage.getItem(key);
}

export function setItem(key, value) {
    localStorage.setItem(key, value);
}
