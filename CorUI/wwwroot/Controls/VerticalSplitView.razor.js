// Drag-to-resize of the bottom panel for VerticalSplitView.razor.cs. Its limits and state
// come from the data-vsplit-* attributes of .vertical-split__bottom; the result goes back through
// OnDragEndAsync.

const registrations = new Map();

export function registerDrag(dotNetRef, root) {
    const onPointerDown = event => {
        const header = event.target.closest('.vertical-split__drag');
        // The toggle button in the header is not a drag handle; nested split views drag their own.
        if (!header || event.target.closest('button') || header.closest('.vertical-split') !== root) return;

        const bottom = header.closest('.vertical-split__bottom');
        const min = parseFloat(bottom.dataset.vsplitMin);
        const max = parseFloat(bottom.dataset.vsplitMax);
        const snap = parseFloat(bottom.dataset.vsplitSnap);
        const openAtDragStart = bottom.dataset.vsplitOpen === '1';
        let lastExpanded = parseFloat(bottom.dataset.vsplitLastExpanded);
        const startHeight = openAtDragStart ? parseFloat(bottom.dataset.vsplitCurrentHeight) : 0;
        const startY = event.clientY;
        let height = startHeight;

        // Dragging up grows the panel; below the snap fraction of the minimum it closes.
        const onPointerMove = moveEvent => {
            const desired = startHeight + startY - moveEvent.clientY;
            height = desired < min * snap ? 0 : Math.min(Math.max(desired, min), max);
            bottom.style.setProperty('--vertical-split-body', height + 'px');
        };

        const onPointerUp = () => {
            header.removeEventListener('pointermove', onPointerMove);
            header.removeEventListener('pointerup', onPointerUp);
            header.removeEventListener('pointercancel', onPointerUp);
            const isOpen = height > 0;
            if (isOpen) lastExpanded = height;
            dotNetRef.invokeMethodAsync('OnDragEndAsync', height, isOpen, lastExpanded, openAtDragStart);
        };

        event.preventDefault();
        header.setPointerCapture(event.pointerId);
        header.addEventListener('pointermove', onPointerMove);
        header.addEventListener('pointerup', onPointerUp);
        header.addEventListener('pointercancel', onPointerUp);
    };

    root.addEventListener('pointerdown', onPointerDown);
    registrations.set(root, onPointerDown);
}

export function unregisterDrag(root) {
    const onPointerDown = registrations.get(root);
    if (onPointerDown) root.removeEventListener('pointerdown', onPointerDown);
    registrations.delete(root);
}
