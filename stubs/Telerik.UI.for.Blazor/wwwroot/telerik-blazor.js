// Stand-in for Telerik UI for Blazor's script. It lets TelerikMediaQuery follow
// window.matchMedia: watchMedia reports whether the query matches now and on every change by
// calling the component's [JSInvokable] OnMediaChanged, and returns an id for unwatchMedia.
(function () {
    const watchers = new Map();
    let nextId = 1;

    window.telerikBlazorStandIn = {
        watchMedia(media, dotNetRef) {
            const query = window.matchMedia(media);
            const report = () => dotNetRef.invokeMethodAsync("OnMediaChanged", query.matches);
            query.addEventListener("change", report);
            const id = nextId++;
            watchers.set(id, () => query.removeEventListener("change", report));
            report();
            return id;
        },

        unwatchMedia(id) {
            const stop = watchers.get(id);
            if (stop) {
                stop();
                watchers.delete(id);
            }
        }
    };
})();
