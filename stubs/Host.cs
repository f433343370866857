// Stand-in for the Unity player's host side: the scene, its inspector values, the frame loop, messages, invokes and input.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public static class Host
    {
        public const float FrameTime = 1f / 60f;
        public static readonly List<Exception> Exceptions = new();
        public static bool QuitRequested { get; internal set; }
        public static IReadOnlyList<GameObject> Roots => roots;

        internal static readonly List<GameObject> roots = new();
        internal static double now;
        internal static HashSet<KeyCode> down = new(), up = new();
        static HashSet<KeyCode> pressed = new();
        static readonly Dictionary<Type, List<Component>> registry = new();
        static readonly List<Component> all = new(), pending = new(), updaters = new(), guis = new();
        static readonly List<Invocation> invokes = new();
        static readonly List<(Object obj, double due)> later = new();
        static readonly List<Object> doomed = new();
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new();
        static readonly Assembly stubs = typeof(Host).Assembly;
        static bool inFrame, dirty;
        static long seq;

        class Invocation
        {
            public MonoBehaviour target;
            public string name;
            public double due;
            public float rate;
            public long seq;
            public bool done;
        }

        public static void Frame()
        {
            // The clock advances by exactly 1/60 second each frame, so deltaTime and Time.time
            // move in fixed steps, unlike Unity, where they follow measured frame time.
            Time.deltaTime = FrameTime;
            now += FrameTime;
            (up, down, pressed) = (down, pressed, new HashSet<KeyCode>());
            if (dirty) Compact();
            inFrame = true;
            try
            {
                foreach (var c in pending.ToArray())
                    if (!c.Dead && !c.started && Runs(c))
                    {
                        c.started = true;
                        Call(c, c.start);
                    }
                pending.RemoveAll(c => c.started || c.Dead);
                foreach (var c in updaters.ToArray())
                    if (!c.Dead && Runs(c) && (c.start is null || c.started)) Call(c, c.update);
                RunInvokes();
                var expired = later.Where(l => l.due <= now).ToList();
                later.RemoveAll(l => l.due <= now);
                foreach (var l in expired) Destroy(l.obj);
                foreach (var c in guis.ToArray())
                    if (!c.Dead && Runs(c) && (c.start is null || c.started)) Call(c, c.gui);
            }
            finally
            {
                inFrame = false;
            }
            while (doomed.Count > 0)
            {
                var o = doomed[0];
                doomed.RemoveAt(0);
                Remove(o);
            }
        }

        public static void Run(float seconds)
        {
            int frames = Math.Max(1, (int)Math.Ceiling(seconds / (double)FrameTime - 1e-4));
            for (int i = 0; i < frames; i++) Frame();
        }

        public static void Press(KeyCode key) => pressed.Add(key);

        public static void SendToAll(string message, params object[] args)
        {
            foreach (var c in all.ToArray())
                if (!c.Dead && c.awake && c.gameObject.activeInHierarchy) Call(c, Method(c.GetType(), message, args.Length), args);
        }

        /// <summary>
        /// Pointer down and up go straight to the object's own handlers, with no raycast and no
        /// OnPointerClick. Unity's event system picks its target by raycast and sends a click on
        /// release. OnMouseDown also runs here without the collider Unity requires.
        /// </summary>
        public static bool Tap(GameObject go)
        {
            if (go is null || go.Dead || !go.activeInHierarchy) return false;
            var data = new PointerEventData { position = go.transform.position, pointerEnter = go };
            if (Handlers<IPointerDownHandler>(go).Any() || Handlers<IPointerUpHandler>(go).Any())
            {
                foreach (var h in Handlers<IPointerDownHandler>(go)) Try(() => h.OnPointerDown(data));
                foreach (var h in Handlers<IPointerUpHandler>(go)) Try(() => h.OnPointerUp(data));
                return true;
            }
            var mouse = go.components.Where(c => c.joined && !c.Dead && Method(c.GetType(), "OnMouseDown", 0) is not null).ToArray();
            foreach (var c in mouse) Call(c, Method(c.GetType(), "OnMouseDown", 0));
            return mouse.Length > 0;
        }

        /// <summary>
        /// All events go to handlers on from, and no OnDrop reaches the object dragged over.
        /// Unity's event system raises OnDrop on the drop target under the pointer.
        /// </summary>
        public static bool Drag(GameObject from, GameObject over)
        {
            if (from is null || from.Dead || !from.activeInHierarchy || !Handlers<IEventSystemHandler>(from).Any()) return false;
            var data = new PointerEventData { position = from.transform.position, pointerEnter = from };
            foreach (var h in Handlers<IPointerDownHandler>(from)) Try(() => h.OnPointerDown(data));
            foreach (var h in Handlers<IBeginDragHandler>(from)) Try(() => h.OnBeginDrag(data));
            data.pointerEnter = over;
            if (over is not null) data.position = over.transform.position;
            foreach (var h in Handlers<IDragHandler>(from)) Try(() => h.OnDrag(data));
            foreach (var h in Handlers<IPointerUpHandler>(from)) Try(() => h.OnPointerUp(data));
            foreach (var h in Handlers<IEndDragHandler>(from)) Try(() => h.OnEndDrag(data));
            return true;
        }

        public static void Reset()
        {
            foreach (var root in roots) MarkDestroyed(root);
            roots.Clear();
            registry.Clear();
            all.Clear();
            pending.Clear();
            updaters.Clear();
            guis.Clear();
            invokes.Clear();
            later.Clear();
            doomed.Clear();
            down.Clear();
            up.Clear();
            pressed.Clear();
            Exceptions.Clear();
            QuitRequested = false;
            now = 0;
            inFrame = false;
            PlayerPrefs.cache = null;
            Resources.Clear();
            Purchasing.StoreStandIn.pay = false;
            GoogleMobileAds.Api.RewardBasedVideoAd.instance = null;
        }

        internal static long NextSeq() => ++seq;

        internal static void AddRoot(GameObject go) => roots.Add(go);

        internal static void Attach(Transform t, Transform parent)
        {
            t.parentTransform = parent;
            parent.children.Add(t);
        }

        internal static void Reparent(Transform t, Transform parent, bool worldPositionStays)
        {
            var go = t.gameObject;
            bool was = go.activeInHierarchy;
            var world = t.position;
            if (t.parentTransform is null) roots.Remove(go);
            else t.parentTransform.children.Remove(t);
            t.parentTransform = null;
            if (parent is not null) Attach(t, parent);
            else if (go.inScene && !go.removed)
            {
                int i = roots.FindIndex(r => r.seq > go.seq);
                roots.Insert(i < 0 ? roots.Count : i, go);
            }
            if (worldPositionStays) t.position = world;
            ActiveChanged(go, was);
        }

        internal static void Join(Component c)
        {
            var type = c.GetType();
            c.joined = true;
            c.seq = NextSeq();
            if (!registry.TryGetValue(type, out var list)) registry[type] = list = new List<Component>();
            list.Add(c);
            all.Add(c);
            c.start = Method(type, "Start", 0);
            c.update = Method(type, "Update", 0);
            c.gui = Method(type, "OnGUI", 0);
            if (c.start is not null) pending.Add(c);
            if (c.update is not null) updaters.Add(c);
            if (c.gui is not null) guis.Add(c);
            Fill(c);
            if (!c.Dead && c.gameObject.activeInHierarchy) Wake(c);
        }

        /// <summary>
        /// This stands in for the serialized inspector values that Unity reads from scene data.
        /// Each null, non-readonly public field of a game type without NonSerialized gets whatever
        /// InspectorValue builds for its type and name.
        /// </summary>
        static void Fill(Component c)
        {
            for (var t = c.GetType(); t.Assembly != stubs; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    if (!f.IsDefined(typeof(NonSerializedAttribute)) && !f.IsInitOnly && f.GetValue(c) is null && InspectorValue(c.gameObject, f.FieldType, f.Name) is { } value)
                        f.SetValue(c, value);
        }

        static object InspectorValue(GameObject go, Type type, string name)
        {
            // A GameObject or Transform field is matched to a child of the same name, which is
            // created when missing, rather than to a scene reference.
            if (type == typeof(GameObject)) return Child(go, name).gameObject;
            if (typeof(Transform).IsAssignableFrom(type)) return Child(go, name);
            if (typeof(Component).IsAssignableFrom(type))
            {
                // A component field of a game type first takes the nearest ancestor's component of
                // that type, then the only such component in the scene. Only after that does it
                // fall back to looking on the named child.
                if (type.Assembly != stubs)
                {
                    for (var p = go.transform.parentTransform; p is not null; p = p.parentTransform)
                        if (p.gameObject.components.FirstOrDefault(x => !x.destroyed && type.IsInstanceOfType(x)) is { } near) return near;
                    var found = FindAll(type, true).Take(2).ToList();
                    if (found.Count == 1) return found[0];
                }
                return type.IsAbstract ? null : Child(go, name).gameObject.GetComponent(type);
            }
            if (type.IsArray) return Array.CreateInstance(type.GetElementType(), 0);
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) return Activator.CreateInstance(type);
            if (type.IsClass && !type.IsAbstract && type.IsDefined(typeof(SerializableAttribute), false) && type.Assembly != typeof(object).Assembly && type.GetConstructor(Type.EmptyTypes) is not null)
                return Activator.CreateInstance(type);
            return null;
        }

        static Transform Child(GameObject go, string name) =>
            go.transform.children.FirstOrDefault(t => t.gameObject.name == name) ?? new GameObject(name, go.transform, true).transform;

        static void Wake(Component c)
        {
            if (!c.awake)
            {
                c.awake = true;
                Call(c, Method(c.GetType(), "Awake", 0));
            }
            if (c is Behaviour { isEnabled: true } && !c.Dead && c.gameObject.activeInHierarchy) Call(c, Method(c.GetType(), "OnEnable", 0));
        }

        static bool Runs(Component c) => c.awake && c.gameObject.activeInHierarchy && c is not Behaviour { isEnabled: false };

        internal static void ActiveChanged(GameObject go, bool was)
        {
            bool active = go.activeInHierarchy;
            if (was == active || !go.inScene || go.Dead) return;
            var list = new List<Component>();
            Collect(go, list);
            foreach (var c in list)
                if (c.Dead) continue;
                else if (active && c.gameObject.activeInHierarchy) Wake(c);
                else if (!active && c.awake && c is Behaviour { isEnabled: true }) Call(c, Method(c.GetType(), "OnDisable", 0));
        }

        static void Collect(GameObject go, List<Component> list)
        {
            list.AddRange(go.components.Where(c => c.joined));
            foreach (var t in go.transform.children)
                if (t.gameObject.activeSelf) Collect(t.gameObject, list);
        }

        internal static void EnabledChanged(Behaviour b)
        {
            if (b.joined && b.awake && !b.Dead && b.gameObject.activeInHierarchy)
                Call(b, Method(b.GetType(), b.isEnabled ? "OnEnable" : "OnDisable", 0));
        }

        internal static IEnumerable<Component> FindAll(Type type, bool includeInactive) =>
            registry.Where(r => type.IsAssignableFrom(r.Key)).SelectMany(r => r.Value)
                .Where(c => !c.Dead && (includeInactive || c.gameObject.activeInHierarchy)).OrderBy(c => c.seq);

        internal static GameObject Clone(GameObject original, Transform parent)
        {
            var clone = Build(original, parent, original.name + "(Clone)");
            EnterScene(clone);
            if (parent is null) roots.Add(clone);
            JoinTree(clone);
            return clone;
        }

        static GameObject Build(GameObject source, Transform parent, string name)
        {
            var go = new GameObject(name, parent, false) { activeSelf = source.activeSelf };
            var (from, to) = ((RectTransform)source.transform, (RectTransform)go.transform);
            (to.localPosition, to.localScale, to.localEulerAngles, to.sizeDelta) = (from.localPosition, from.localScale, from.localEulerAngles, from.sizeDelta);
            foreach (var c in source.components.Where(c => c is not Transform && !c.destroyed))
            {
                var copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.gameObject = go;
                CopyValues(c, copy);
                go.components.Add(copy);
            }
            foreach (var child in source.transform.children) Build(child.gameObject, go.transform, child.gameObject.name);
            return go;
        }

        /// <summary>
        /// Unity's Instantiate copies every serialized field and points references inside the
        /// copied hierarchy at the clone. Here game types keep only their public value-type and
        /// string fields, so reference fields start null until JoinTree's Join fills them through
        /// InspectorValue.
        /// </summary>
        static void CopyValues(Component from, Component to)
        {
            for (var t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    if (t.Assembly == stubs || f.IsPublic && (f.FieldType.IsValueType || f.FieldType == typeof(string)))
                        f.SetValue(to, f.GetValue(from));
            if (from is Behaviour b) ((Behaviour)to).isEnabled = b.isEnabled;
        }

        static void EnterScene(GameObject go)
        {
            go.inScene = true;
            foreach (var t in go.transform.children) EnterScene(t.gameObject);
        }

        static void JoinTree(GameObject go)
        {
            foreach (var c in go.components.ToArray())
                if (!c.joined && c is not Transform && !c.Dead) Join(c);
            foreach (var t in go.transform.children.ToArray()) JoinTree(t.gameObject);
        }

        internal static void Destroy(Object obj)
        {
            if (obj is null || obj.destroyed || obj is Transform) return;
            if (obj is GameObject go) MarkDestroyed(go);
            else obj.destroyed = true;
            if (inFrame) doomed.Add(obj);
            else Remove(obj);
        }

        internal static void DestroyLater(Object obj, float t) => later.Add((obj, now + t));

        static void MarkDestroyed(GameObject go)
        {
            go.destroyed = true;
            foreach (var t in go.transform.children) MarkDestroyed(t.gameObject);
        }

        static void Remove(Object obj)
        {
            if (obj is GameObject go) RemoveObject(go);
            else if (obj is Component c && !c.removed)
            {
                RemoveComponent(c, c.gameObject.activeInHierarchy);
                c.gameObject.components.Remove(c);
            }
            else obj.removed = true;
        }

        static void RemoveObject(GameObject go)
        {
            if (go.removed) return;
            go.removed = true;
            bool active = go.activeInHierarchy;
            foreach (var c in go.components.ToArray()) RemoveComponent(c, active);
            foreach (var t in go.transform.children.ToArray()) RemoveObject(t.gameObject);
            var parent = go.transform.parentTransform;
            if (parent is null) roots.Remove(go);
            else if (!parent.gameObject.removed) parent.children.Remove(go.transform);
        }

        static void RemoveComponent(Component c, bool active)
        {
            if (c.removed) return;
            c.removed = true;
            if (!c.joined || c is Transform) return;
            if (c.awake && active && c is Behaviour { isEnabled: true }) Call(c, Method(c.GetType(), "OnDisable", 0));
            if (c.awake) Call(c, Method(c.GetType(), "OnDestroy", 0));
            registry[c.GetType()].Remove(c);
            dirty = true;
        }

        static void Compact()
        {
            foreach (var list in new[] { all, pending, updaters, guis }) list.RemoveAll(c => c.removed);
            dirty = false;
        }

        internal static void AddInvoke(MonoBehaviour target, string name, float time, float rate) =>
            invokes.Add(new Invocation { target = target, name = name, due = now + time, rate = rate, seq = NextSeq() });

        internal static void CancelInvoke(MonoBehaviour target, string name)
        {
            foreach (var i in invokes)
                if (ReferenceEquals(i.target, target) && (name is null || i.name == name)) i.done = true;
            invokes.RemoveAll(i => i.done);
        }

        static void RunInvokes()
        {
            foreach (var i in invokes.Where(i => i.due <= now).OrderBy(i => i.due).ThenBy(i => i.seq).ToList())
            {
                if (i.done) continue;
                if (i.target.Dead)
                {
                    i.done = true;
                    continue;
                }
                if (i.rate > 0) i.due += i.rate;
                else i.done = true;
                var m = Method(i.target.GetType(), i.name, 0);
                if (m is null) Report(new MissingMethodException($"Trying to Invoke method: {i.target.GetType().Name}.{i.name} couldn't be called."));
                else Call(i.target, m);
            }
            invokes.RemoveAll(i => i.done);
        }

        static MethodInfo Method(Type type, string name, int parameters)
        {
            if (methods.TryGetValue((type, name, parameters), out var m)) return m;
            for (var t = type; m is null && t is not null && t.Assembly != stubs; t = t.BaseType)
                m = t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == parameters);
            return methods[(type, name, parameters)] = m;
        }

        static void Call(Component c, MethodInfo m, params object[] args)
        {
            if (m is null) return;
            try { m.Invoke(c, args); }
            catch (TargetInvocationException e) { Report(e.InnerException); }
        }

        static IEnumerable<T> Handlers<T>(GameObject go) =>
            go.components.Where(c => !c.Dead && c is not Behaviour { isEnabled: false }).OfType<T>().ToArray();

        static void Try(Action action)
        {
            try { action(); }
            catch (Exception e) { Report(e); }
        }

        static void Report(Exception e)
        {
            Exceptions.Add(e);
            Debug.LogException(e);
        }
    }
}
