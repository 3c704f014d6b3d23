using System;
using System.Collections.Generic;

namespace LanteNor.TriangleNet
{
    /// <summary>
    /// The engine behind Triangulator: a constrained Delaunay triangulation of an outline and its
    /// holes (Bowyer-Watson insertion, boundary edges recovered by splitting), refined by inserting
    /// circumcentres until no triangle is larger than the maximum area. A circumcentre that falls
    /// beyond a boundary edge, or inside that edge's diametral circle, splits the edge instead.
    /// </summary>
    internal class Mesher
    {
        /// <summary>
        /// Counter-clockwise triangle; N[i] is the neighbour across the edge opposite V[i].
        /// </summary>
        private class Tri
        {
            public int[] V = new int[3];
            public Tri[] N = new Tri[3];
            public bool Dead;
            public bool Outside;
            public int Mark;
        }

        private readonly List<double> _x = new List<double>();
        private readonly List<double> _y = new List<double>();
        private readonly List<Tri> _vertexTri = new List<Tri>();
        private readonly List<Tri> _tris = new List<Tri>();
        private readonly HashSet<long> _segments = new HashSet<long>();
        private readonly Random _random = new Random(1);
        private List<Tri> _created = new List<Tri>();
        private int _stamp;
        private Tri _last;
        private double _maxArea;
        private double _tolerance;
        private int _maxVertices;

        private List<PointTN> _points;
        private List<TriangleTN> _triangles;

        public List<PointTN> Points
        {
            get { return _points; }
        }

        public List<TriangleTN> Triangles
        {
            get { return _triangles; }
        }

        /// <summary>
        /// Meshes rings[0] (the outline) less the other rings (holes). Each hole is emptied from
        /// its seed point outward, up to its boundary. Returns false when the input cannot be meshed.
        /// </summary>
        public bool Triangulate(List<List<PointTN>> rings, List<PointTN> holeSeeds, double maxArea)
        {
            if (!(maxArea > 0) || rings.Count == 0 || rings[0] == null || rings[0].Count < 3)
                return false;
            _maxArea = maxArea;

            double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
            int inputCount = 0;
            foreach (List<PointTN> ring in rings)
            {
                foreach (PointTN p in ring)
                {
                    minX = Math.Min(minX, p._x); maxX = Math.Max(maxX, p._x);
                    minY = Math.Min(minY, p._y); maxY = Math.Max(maxY, p._y);
                    inputCount++;
                }
            }
            double size = Math.Max(maxX - minX, maxY - minY);
            if (!(size > 0) || double.IsInfinity(size))
                return false;
            _tolerance = size * 1e-12;
            // Guards against endless splitting of a faulty outline.
            _maxVertices = (int)Math.Min(2000000.0, 3 + 64.0 * inputCount + 20.0 * (maxX - minX) * (maxY - minY) / maxArea);

            // Super triangle enclosing every point.
            double cx = (minX + maxX) / 2, cy = (minY + maxY) / 2;
            NewVertex(cx - 20 * size, cy - 10 * size);
            NewVertex(cx + 20 * size, cy - 10 * size);
            NewVertex(cx, cy + 20 * size);
            Tri super = NewTri(0, 1, 2, false);
            _vertexTri[0] = _vertexTri[1] = _vertexTri[2] = super;
            _last = super;

            // Input vertices, then the edges of every ring as segments.
            var pending = new Stack<long>();
            foreach (List<PointTN> ring in rings)
            {
                if (ring == null || ring.Count < 3)
                    continue;
                var index = new int[ring.Count];
                for (int i = 0; i < ring.Count; i++)
                {
                    index[i] = InsertPoint(ring[i]._x, ring[i]._y, _last);
                    if (index[i] < 0)
                        return false;
                }
                for (int i = 0; i < ring.Count; i++)
                {
                    int a = index[i], b = index[(i + 1) % ring.Count];
                    if (a != b)
                        pending.Push(Key(a, b));
                }
            }

            // Segment recovery: a segment missing from the triangulation is split at a vertex
            // lying on it, else at its midpoint, until all its pieces are edges.
            while (pending.Count > 0)
            {
                long key = pending.Pop();
                int a = (int)(key >> 32), b = (int)(key & 0xFFFFFFFF);
                int on = EdgeOrVertexOnSegment(a, b);
                if (on == b)
                {
                    _segments.Add(key);
                    continue;
                }
                if (on < 0)
                {
                    if (_x.Count > _maxVertices)
                        return false;
                    on = InsertPoint((_x[a] + _x[b]) / 2, (_y[a] + _y[b]) / 2, _vertexTri[a]);
                    if (on < 0 || on == a || on == b)
                        return false;
                }
                pending.Push(Key(a, on));
                pending.Push(Key(on, b));
            }

            Classify(holeSeeds);

            if (!Refine())
                return false;

            // An outline that encloses no area leaves no triangle inside.
            return Output() > 0;
        }

        #region Refinement

        private bool Refine()
        {
            var queue = new Queue<Tri>();
            foreach (Tri t in _tris)
            {
                if (!t.Dead && !t.Outside && Area(t) > _maxArea)
                    queue.Enqueue(t);
            }

            while (queue.Count > 0)
            {
                Tri t = queue.Dequeue();
                if (t.Dead || t.Outside || Area(t) <= _maxArea)
                    continue;
                if (_x.Count > _maxVertices)
                    return false;

                double cx, cy;
                Circumcentre(t, out cx, out cy);

                long blocked;
                Tri container = WalkTo(t, cx, cy, out blocked);
                List<Tri> cavity = null;
                if (container != null)
                {
                    cavity = Cavity(cx, cy, new List<Tri> { container }, out blocked);
                    if (cavity != null)
                        blocked = Encroached(cavity, cx, cy);
                }
                if (cavity == null && blocked < 0)
                    return false;

                if (blocked >= 0)
                {
                    if (!SplitSegment(blocked))
                        return false;
                }
                else
                {
                    Fill(cx, cy, cavity);
                }

                foreach (Tri n in _created)
                {
                    if (!n.Outside && Area(n) > _maxArea)
                        queue.Enqueue(n);
                }
                if (!t.Dead)
                    queue.Enqueue(t);
            }
            return true;
        }

        /// <summary>
        /// Splits a segment at its midpoint, the triangles on both sides included.
        /// </summary>
        private bool SplitSegment(long key)
        {
            int a = (int)(key >> 32), b = (int)(key & 0xFFFFFFFF);
            Tri t = FindEdge(a, b);
            if (t == null)
                return false;
            int i = Opposite(t, a, b);
            var seeds = new List<Tri> { t };
            if (t.N[i] != null)
                seeds.Add(t.N[i]);

            double mx = (_x[a] + _x[b]) / 2, my = (_y[a] + _y[b]) / 2;
            long blocked;
            List<Tri> cavity = Cavity(mx, my, seeds, out blocked);
            if (cavity == null)
                return false;
            int m = Fill(mx, my, cavity);
            _segments.Remove(key);
            _segments.Add(Key(a, m));
            _segments.Add(Key(m, b));
            return true;
        }

        /// <summary>
        /// Returns a segment on the cavity's boundary whose diametral circle holds the point, or -1.
        /// </summary>
        private long Encroached(List<Tri> cavity, double x, double y)
        {
            foreach (Tri t in cavity)
            {
                for (int i = 0; i < 3; i++)
                {
                    if (t.N[i] != null && t.N[i].Mark == _stamp)
                        continue;
                    int u = t.V[(i + 1) % 3], w = t.V[(i + 2) % 3];
                    if (IsSegment(u, w) && (_x[u] - x) * (_x[w] - x) + (_y[u] - y) * (_y[w] - y) < 0)
                        return Key(u, w);
                }
            }
            return -1;
        }

        /// <summary>
        /// Walks along the line from the triangle's centroid to the point. Returns the triangle
        /// holding the point, or null with the segment met on the way (blocked), -1 if none.
        /// </summary>
        private Tri WalkTo(Tri t, double x, double y, out long blocked)
        {
            blocked = -1;
            double gx = (_x[t.V[0]] + _x[t.V[1]] + _x[t.V[2]]) / 3;
            double gy = (_y[t.V[0]] + _y[t.V[1]] + _y[t.V[2]]) / 3;
            Tri cur = t;
            for (int steps = 0; steps < _tris.Count + 10; steps++)
            {
                int exit = -1, fallback = -1;
                for (int i = 0; i < 3; i++)
                {
                    int u = cur.V[(i + 1) % 3], w = cur.V[(i + 2) % 3];
                    if (Orient(u, w, x, y) >= 0)
                        continue;
                    fallback = i;
                    if (Orient(gx, gy, x, y, _x[u], _y[u]) <= 0 && Orient(gx, gy, x, y, _x[w], _y[w]) >= 0)
                    {
                        exit = i;
                        break;
                    }
                }
                if (exit < 0)
                    exit = fallback;
                if (exit < 0)
                    return cur;

                int a = cur.V[(exit + 1) % 3], b = cur.V[(exit + 2) % 3];
                if (IsSegment(a, b))
                {
                    blocked = Key(a, b);
                    return null;
                }
                if (cur.N[exit] == null)
                    return null;
                cur = cur.N[exit];
            }
            return null;
        }

        #endregion

        #region Insertion

        /// <summary>
        /// Inserts a point (or finds the vertex already there); -1 when it cannot be inserted.
        /// </summary>
        private int InsertPoint(double x, double y, Tri start)
        {
            Tri t = Locate(x, y, start);
            if (t == null)
                return -1;
            for (int i = 0; i < 3; i++)
            {
                int v = t.V[i];
                if (Math.Abs(_x[v] - x) <= _tolerance && Math.Abs(_y[v] - y) <= _tolerance)
                    return v;
            }
            long blocked;
            List<Tri> cavity = Cavity(x, y, new List<Tri> { t }, out blocked);
            if (cavity == null)
                return -1;
            return Fill(x, y, cavity);
        }

        /// <summary>
        /// Triangles whose circumcircle holds the point, grown from the seeds without crossing a
        /// segment, and made star-shaped around the point. Null when a segment bounding it lies
        /// on or before the point (that segment is returned in blocked).
        /// </summary>
        private List<Tri> Cavity(double x, double y, List<Tri> seeds, out long blocked)
        {
            blocked = -1;
            _stamp++;
            var cavity = new List<Tri>();
            foreach (Tri s in seeds)
            {
                s.Mark = _stamp;
                cavity.Add(s);
            }
            for (int k = 0; k < cavity.Count; k++)
            {
                Tri t = cavity[k];
                for (int i = 0; i < 3; i++)
                {
                    Tri n = t.N[i];
                    if (n == null || n.Mark == _stamp || IsSegment(t.V[(i + 1) % 3], t.V[(i + 2) % 3]))
                        continue;
                    if (InCircle(n, x, y) > 0)
                    {
                        n.Mark = _stamp;
                        cavity.Add(n);
                    }
                }
            }

            // Rounding may leave a boundary edge that does not face the point: take in the
            // triangle behind it.
            bool changed = true;
            while (changed)
            {
                changed = false;
                for (int k = 0; k < cavity.Count; k++)
                {
                    Tri t = cavity[k];
                    for (int i = 0; i < 3; i++)
                    {
                        Tri n = t.N[i];
                        if (n != null && n.Mark == _stamp)
                            continue;
                        int u = t.V[(i + 1) % 3], w = t.V[(i + 2) % 3];
                        double dx = _x[w] - _x[u], dy = _y[w] - _y[u];
                        if (Orient(u, w, x, y) > 1e-10 * (dx * dx + dy * dy))
                            continue;
                        if (n == null || IsSegment(u, w))
                        {
                            blocked = n == null ? -1 : Key(u, w);
                            return null;
                        }
                        n.Mark = _stamp;
                        cavity.Add(n);
                        changed = true;
                    }
                }
            }
            return cavity;
        }

        /// <summary>
        /// Replaces the cavity with a fan of triangles around the new vertex; returns the vertex.
        /// The new triangles are left in _created.
        /// </summary>
        private int Fill(double x, double y, List<Tri> cavity)
        {
            int v = NewVertex(x, y);
            var startAt = new Dictionary<int, Tri>();
            var endAt = new Dictionary<int, Tri>();
            _created = new List<Tri>();

            foreach (Tri t in cavity)
                t.Dead = true;
            foreach (Tri t in cavity)
            {
                for (int i = 0; i < 3; i++)
                {
                    Tri n = t.N[i];
                    if (n != null && n.Mark == _stamp)
                        continue;
                    int u = t.V[(i + 1) % 3], w = t.V[(i + 2) % 3];
                    Tri f = NewTri(v, u, w, t.Outside);
                    f.N[0] = n;
                    if (n != null)
                    {
                        for (int j = 0; j < 3; j++)
                        {
                            if (n.N[j] == t)
                                n.N[j] = f;
                        }
                    }
                    startAt[u] = f;
                    endAt[w] = f;
                    _vertexTri[u] = f;
                    _vertexTri[w] = f;
                    _created.Add(f);
                }
            }
            foreach (Tri f in _created)
            {
                f.N[1] = startAt[f.V[2]];
                f.N[2] = endAt[f.V[1]];
            }
            _vertexTri[v] = _created[0];
            _last = _created[0];
            return v;
        }

        /// <summary>
        /// Walks from the start triangle to the one holding the point.
        /// </summary>
        private Tri Locate(double x, double y, Tri start)
        {
            Tri t = (start != null && !start.Dead) ? start : _last;
            for (int steps = 0; steps < 4 * _tris.Count + 10; steps++)
            {
                int r = _random.Next(3);
                bool moved = false;
                for (int k = 0; k < 3; k++)
                {
                    int i = (r + k) % 3;
                    if (t.N[i] != null && Orient(t.V[(i + 1) % 3], t.V[(i + 2) % 3], x, y) < 0)
                    {
                        t = t.N[i];
                        moved = true;
                        break;
                    }
                }
                if (!moved)
                    return t;
            }
            return null;
        }

        #endregion

        #region Topology

        /// <summary>
        /// Marks the triangles outside the outline or inside a hole: from the super triangle and
        /// from each hole's seed point, up to the segments.
        /// </summary>
        private void Classify(List<PointTN> holeSeeds)
        {
            var queue = new Queue<Tri>();
            foreach (Tri t in _tris)
            {
                if (!t.Dead && (t.V[0] < 3 || t.V[1] < 3 || t.V[2] < 3))
                {
                    t.Outside = true;
                    queue.Enqueue(t);
                }
            }
            if (holeSeeds != null)
            {
                foreach (PointTN seed in holeSeeds)
                {
                    Tri t = Locate(seed._x, seed._y, _last);
                    if (t != null && !t.Outside)
                    {
                        t.Outside = true;
                        queue.Enqueue(t);
                    }
                }
            }
            while (queue.Count > 0)
            {
                Tri t = queue.Dequeue();
                for (int i = 0; i < 3; i++)
                {
                    Tri n = t.N[i];
                    if (n != null && !n.Outside && !IsSegment(t.V[(i + 1) % 3], t.V[(i + 2) % 3]))
                    {
                        n.Outside = true;
                        queue.Enqueue(n);
                    }
                }
            }
        }

        /// <summary>
        /// Returns b when edge a-b exists, else a neighbour of a lying strictly inside segment
        /// a-b, else -1.
        /// </summary>
        private int EdgeOrVertexOnSegment(int a, int b)
        {
            Tri start = _vertexTri[a];
            Tri t = start;
            int found = -1;
            double dx = _x[b] - _x[a], dy = _y[b] - _y[a];
            double len2 = dx * dx + dy * dy;
            for (int guard = 0; guard < 10000; guard++)
            {
                int i = Array.IndexOf(t.V, a);
                for (int k = 1; k <= 2; k++)
                {
                    int v = t.V[(i + k) % 3];
                    if (v == b)
                        return b;
                    double vx = _x[v] - _x[a], vy = _y[v] - _y[a];
                    double dot = vx * dx + vy * dy;
                    if (dot > 0 && dot < len2 && Math.Abs(vx * dy - vy * dx) <= 1e-10 * len2)
                        found = v;
                }
                t = t.N[(i + 2) % 3];
                if (t == null || t == start)
                    break;
            }
            return found;
        }

        /// <summary>
        /// A live triangle holding edge a-b.
        /// </summary>
        private Tri FindEdge(int a, int b)
        {
            Tri start = _vertexTri[a];
            Tri t = start;
            for (int guard = 0; guard < 10000; guard++)
            {
                if (Array.IndexOf(t.V, b) >= 0)
                    return t;
                t = t.N[(Array.IndexOf(t.V, a) + 2) % 3];
                if (t == null || t == start)
                    break;
            }
            return null;
        }

        private static int Opposite(Tri t, int a, int b)
        {
            for (int i = 0; i < 3; i++)
            {
                if (t.V[i] != a && t.V[i] != b)
                    return i;
            }
            return -1;
        }

        private bool IsSegment(int a, int b)
        {
            return _segments.Contains(Key(a, b));
        }

        private static long Key(int a, int b)
        {
            return a < b ? ((long)a << 32) | (uint)b : ((long)b << 32) | (uint)a;
        }

        private int NewVertex(double x, double y)
        {
            _x.Add(x);
            _y.Add(y);
            _vertexTri.Add(null);
            return _x.Count - 1;
        }

        private Tri NewTri(int a, int b, int c, bool outside)
        {
            var t = new Tri { Outside = outside };
            t.V[0] = a;
            t.V[1] = b;
            t.V[2] = c;
            _tris.Add(t);
            return t;
        }

        /// <summary>
        /// Keeps the inside triangles and the vertices they use, with zero-based indices; returns
        /// the triangle count.
        /// </summary>
        private int Output()
        {
            var map = new int[_x.Count];
            for (int i = 0; i < map.Length; i++)
                map[i] = -1;
            _points = new List<PointTN>();
            _triangles = new List<TriangleTN>();
            foreach (Tri t in _tris)
            {
                if (t.Dead || t.Outside)
                    continue;
                for (int i = 0; i < 3; i++)
                {
                    if (map[t.V[i]] < 0)
                    {
                        map[t.V[i]] = _points.Count;
                        _points.Add(new PointTN(_x[t.V[i]], _y[t.V[i]]));
                    }
                }
                _triangles.Add(new TriangleTN(map[t.V[0]], map[t.V[1]], map[t.V[2]]));
            }
            return _triangles.Count;
        }

        #endregion

        #region Geometry

        private double Orient(int u, int w, double x, double y)
        {
            return Orient(_x[u], _y[u], _x[w], _y[w], x, y);
        }

        /// <summary>
        /// Twice the signed area of (a, b, c): positive when c is left of a-b.
        /// </summary>
        private static double Orient(double ax, double ay, double bx, double by, double cx, double cy)
        {
            return (bx - ax) * (cy - ay) - (by - ay) * (cx - ax);
        }

        private double Area(Tri t)
        {
            return 0.5 * Orient(t.V[0], t.V[1], _x[t.V[2]], _y[t.V[2]]);
        }

        /// <summary>
        /// Positive when the point is inside the triangle's circumcircle.
        /// </summary>
        private double InCircle(Tri t, double x, double y)
        {
            double adx = _x[t.V[0]] - x, ady = _y[t.V[0]] - y;
            double bdx = _x[t.V[1]] - x, bdy = _y[t.V[1]] - y;
            double cdx = _x[t.V[2]] - x, cdy = _y[t.V[2]] - y;
            return (adx * adx + ady * ady) * (bdx * cdy - cdx * bdy)
                 + (bdx * bdx + bdy * bdy) * (cdx * ady - adx * cdy)
                 + (cdx * cdx + cdy * cdy) * (adx * bdy - bdx * ady);
        }

        private void Circumcentre(Tri t, out double x, out double y)
        {
            double ax = _x[t.V[0]], ay = _y[t.V[0]];
            double bx = _x[t.V[1]] - ax, by = _y[t.V[1]] - ay;
            double cx = _x[t.V[2]] - ax, cy = _y[t.V[2]] - ay;
            double d = 2 * (bx * cy - by * cx);
            double b2 = bx * bx + by * by, c2 = cx * cx + cy * cy;
            x = ax + (cy * b2 - by * c2) / d;
            y = ay + (bx * c2 - cx * b2) / d;
        }

        #endregion
    }
}
