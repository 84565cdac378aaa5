// Stand-in for the native engine: engine start, vectors, colours, ids, bounds and geometry,
// computed plainly from what the caller passed.
#include "engine.h"

#include <array>
#include <limits>
#include <random>
#include <sys/stat.h>

// ---- engine start
ON("Sdk_Init") { return true; });

ON("Sdk_SetInstallPath") {
  struct stat st;
  singleton("Sdk")->set("InstallPath", c.a[0]);
  return stat(c.s(0).c_str(), &st) == 0 && S_ISDIR(st.st_mode);
});

// ---- vectors: Vec3d holds X, Y, Z; Vec2d holds X, Z
V3 v3(const ObjPtr& o) { return o ? V3{o->num("X"), o->num("Y"), o->num("Z")} : V3(); }

static ObjPtr vec(const std::string& cls, const V3& v) {
  ObjPtr o = make(cls);
  o->set("X", v.x);
  if (cls == "Vec3d") o->set("Y", v.y);
  o->set("Z", v.z);
  return o;
}

ObjPtr vec3(const V3& v) { return vec("Vec3d", v); }

ObjPtr box(const V3& lo, const V3& hi) {
  ObjPtr o = make("BoundingBox3d");
  o->set("Min", vec3(lo));
  o->set("Max", vec3(hi));
  return o;
}

static const double NaN = std::numeric_limits<double>::quiet_NaN();
static const double INF = std::numeric_limits<double>::infinity();

ON("new_Vec3d__SWIG_0 new_Vec2d__SWIG_0") { return vec(c.cls, V3()); });
ON("Vec3d_ZERO_get Vec2d_ZERO_get") { return vec(c.cls, V3()); });
ON("Vec3d_INVALID_get Vec2d_INVALID_get") { return vec(c.cls, {NaN, NaN, NaN}); });
ON("Vec3d_X_DIRECTION_get Vec2d_X_DIRECTION_get Vec3d_RIGHT_DIRECTION_get Vec2d_RIGHT_DIRECTION_get") { return vec(c.cls, {1, 0, 0}); });
ON("Vec3d_LEFT_DIRECTION_get Vec2d_LEFT_DIRECTION_get") { return vec(c.cls, {-1, 0, 0}); });
ON("Vec3d_Y_DIRECTION_get Vec3d_UP_DIRECTION_get") { return vec(c.cls, {0, 1, 0}); });
ON("Vec3d_Z_DIRECTION_get Vec2d_Z_DIRECTION_get Vec3d_FORWARD_DIRECTION_get Vec2d_FORWARD_DIRECTION_get") { return vec(c.cls, {0, 0, 1}); });

ON("Vec3d_IsValid Vec2d_IsValid") {
  V3 v = v3(c.self);
  return std::isfinite(v.x) && std::isfinite(v.y) && std::isfinite(v.z);
});
ON("Vec3d_GetLength Vec2d_GetLength") { return v3(c.self).len(); });
ON("Vec3d_GetSquaredLength Vec2d_GetSquaredLength") { return v3(c.self).dot(v3(c.self)); });
ON("Vec3d_GetNormalized Vec2d_GetNormalized") { return vec(c.cls, v3(c.self).unit()); });
// The heading is the angle in the ground plane from the x direction towards z.
ON("Vec3d_GetHeading Vec2d_GetHeading") { return std::atan2(v3(c.self).z, v3(c.self).x); });
ON("Vec3d_RotatedBy Vec2d_RotatedBy") {
  V3 v = v3(c.self);
  double a = c.d(0);
  return vec(c.cls, {v.x * std::cos(a) - v.z * std::sin(a), v.y, v.x * std::sin(a) + v.z * std::cos(a)});
});
ON("Vec3d_Dot Vec2d_Dot") { return v3(c.self).dot(v3(c.arg(0))); });
ON("Vec3d_Cross") { return vec3(v3(c.self).cross(v3(c.arg(0)))); });
ON("Vec3d_Hull Vec2d_Hull") {
  V3 a = v3(c.self), b = v3(c.arg(0));
  return box({std::min(a.x, b.x), std::min(a.y, b.y), std::min(a.z, b.z)}, {std::max(a.x, b.x), std::max(a.y, b.y), std::max(a.z, b.z)});
});

// ---- colours: Red, Green, Blue, Alpha
static ObjPtr color(double r, double g, double b, double a = 1) {
  ObjPtr o = make("Color");
  o->set("Red", r);
  o->set("Green", g);
  o->set("Blue", b);
  o->set("Alpha", a);
  return o;
}

ON("new_Color__SWIG_0") { return color(0, 0, 0); });
ON("new_Color__SWIG_1") { return color(c.d(0), c.d(1), c.d(2)); });
ON("Color_AMBER_get") { return color(1, 0.75, 0); });
ON("Color_AQUA_get") { return color(0, 1, 1); });
ON("Color_AZURE_get") { return color(0, 0.5, 1); });
ON("Color_BEIGE_get") { return color(0.96, 0.96, 0.86); });
ON("Color_BLACK_get") { return color(0, 0, 0); });
ON("Color_BLUE_get") { return color(0, 0, 1); });
ON("Color_BROWN_get") { return color(0.6, 0.4, 0.2); });
ON("Color_CHARTREUSE_get") { return color(0.5, 1, 0); });
ON("Color_CLEAR_get") { return color(0, 0, 0, 0); });
ON("Color_DARK_BLUE_get") { return color(0, 0, 0.55); });
ON("Color_DARK_GRAY_get") { return color(0.25, 0.25, 0.25); });
ON("Color_DARK_GREEN_get") { return color(0, 0.39, 0); });
ON("Color_DARK_RED_get") { return color(0.55, 0, 0); });
ON("Color_GRAY_get") { return color(0.5, 0.5, 0.5); });
ON("Color_GREEN_get") { return color(0, 1, 0); });
ON("Color_IVORY_get") { return color(1, 1, 0.94); });
ON("Color_LIGHT_GRAY_get") { return color(0.75, 0.75, 0.75); });
ON("Color_MAGENTA_get") { return color(1, 0, 1); });
ON("Color_MINT_get") { return color(0.6, 1, 0.6); });
ON("Color_NAVY_get") { return color(0, 0, 0.5); });
ON("Color_OLIVE_get") { return color(0.5, 0.5, 0); });
ON("Color_ORANGE_get") { return color(1, 0.5, 0); });
ON("Color_PINK_get") { return color(1, 0.75, 0.8); });
ON("Color_PURPLE_get") { return color(0.5, 0, 0.5); });
ON("Color_RED_get") { return color(1, 0, 0); });
ON("Color_ROSE_get") { return color(1, 0, 0.5); });
ON("Color_SALMON_get") { return color(0.98, 0.5, 0.45); });
ON("Color_TEAL_get") { return color(0, 0.5, 0.5); });
ON("Color_TURQUOISE_get") { return color(0.25, 0.88, 0.82); });
ON("Color_VERMILION_get") { return color(0.89, 0.26, 0.2); });
ON("Color_VIOLET_get") { return color(0.5, 0, 1); });
ON("Color_WHEAT_get") { return color(0.96, 0.87, 0.7); });
ON("Color_WHITE_get") { return color(1, 1, 1); });
ON("Color_YELLOW_get") { return color(1, 1, 0); });

// ---- global ids: Guid
static const char* INVALID_GUID = "00000000-0000-0000-0000-000000000000";

static ObjPtr global_id(const std::string& guid) {
  ObjPtr o = make("GlobalId");
  o->set("Guid", guid);
  return o;
}

ObjPtr new_id() {
  static std::mt19937_64 random{std::random_device{}()};
  char text[40];
  unsigned long long a = random(), b = random();
  snprintf(text, sizeof text, "%08llx-%04llx-4%03llx-%04llx-%012llx", a >> 32, (a >> 16) & 0xffff, a & 0xfff, 0x8000 | ((b >> 48) & 0x3fff), b & 0xffffffffffffULL);
  return global_id(text);
}

ON("new_GlobalId__SWIG_0 GlobalId_INVALID_get") { return global_id(INVALID_GUID); });
ON("GlobalId_Generate") { return new_id(); });
ON("GlobalId_GetString") { return c.self->has("Guid") ? c.self->str("Guid") : std::string(INVALID_GUID); });
ON("GlobalId_IsValid") { return c.self->str("Guid") != INVALID_GUID; });

// ---- bounds
static V3 lo(const ObjPtr& b) { return b->has("Min") ? v3(b->obj("Min")) : V3{INF, INF, INF}; }
static V3 hi(const ObjPtr& b) { return b->has("Max") ? v3(b->obj("Max")) : V3{-INF, -INF, -INF}; }

void bounds(const std::vector<V3>& points, V3& a, V3& b) {
  a = {INF, INF, INF}, b = {-INF, -INF, -INF};
  for (auto& p : points) {
    a = {std::min(a.x, p.x), std::min(a.y, p.y), std::min(a.z, p.z)};
    b = {std::max(b.x, p.x), std::max(b.y, p.y), std::max(b.z, p.z)};
  }
}

static ObjPtr hull(const std::vector<V3>& points) {
  V3 a, b;
  bounds(points, a, b);
  return box(a, b);
}

static bool inside(const V3& p, const V3& a, const V3& b, double t) {
  return p.x >= a.x - t && p.x <= b.x + t && p.y >= a.y - t && p.y <= b.y + t && p.z >= a.z - t && p.z <= b.z + t;
}

ON("new_BoundingBox3d__SWIG_0") { return box({INF, INF, INF}, {-INF, -INF, -INF}); });
ON("BoundingBox3d_GetMin") { return vec3(lo(c.self)); });
ON("BoundingBox3d_GetMax") { return vec3(hi(c.self)); });
ON("BoundingBox3d_GetCenter") { return vec3((lo(c.self) + hi(c.self)) * 0.5); });
ON("BoundingBox3d_GetXMin") { return lo(c.self).x; });
ON("BoundingBox3d_GetYMin") { return lo(c.self).y; });
ON("BoundingBox3d_GetZMin") { return lo(c.self).z; });
ON("BoundingBox3d_GetXMax") { return hi(c.self).x; });
ON("BoundingBox3d_GetYMax") { return hi(c.self).y; });
ON("BoundingBox3d_GetZMax") { return hi(c.self).z; });
ON("BoundingBox3d_Hull") {
  ObjPtr o = c.arg(0);
  if (o->cls == "BoundingBox3d") return hull({lo(c.self), hi(c.self), lo(o), hi(o)});
  return hull({lo(c.self), hi(c.self), v3(o)});
});
ON("BoundingBox3d_Contains") {
  ObjPtr o = c.arg(0);
  double t = c.a.size() > 1 ? c.d(1) : 0;
  if (o->cls == "BoundingBox3d") return inside(lo(o), lo(c.self), hi(c.self), t) && inside(hi(o), lo(c.self), hi(c.self), t);
  return inside(v3(o), lo(c.self), hi(c.self), t);
});
ON("BoundingBox3d_Overlaps") {
  V3 a = lo(c.self), b = hi(c.self), p = lo(c.arg(0)), q = hi(c.arg(0));
  double t = c.a.size() > 1 ? c.d(1) : 0;
  return p.x <= b.x + t && q.x >= a.x - t && p.y <= b.y + t && q.y >= a.y - t && p.z <= b.z + t && q.z >= a.z - t;
});
ON("BoundingSphere3d_Contains") { return (v3(c.arg(0)) - v3(c.self->obj("CenterPoint"))).len() <= c.self->num("Radius"); });
ON("BoundingSphere3d_Intersects") {
  return (v3(c.arg(0)->obj("CenterPoint")) - v3(c.self->obj("CenterPoint"))).len() <= c.self->num("Radius") + c.arg(0)->num("Radius");
});

// ---- distributions: an exponential distribution keeps its Scale, the inverse of its rate.
ON("new_ExponentialDistribution") {
  Value d = construct(c.cls, c);
  d.o->set("Scale", c.a[2]);
  return d;
});
ON("ExponentialDistribution_GetRate") { return 1 / c.self->num("Scale"); });
ON("ExponentialDistribution_SetRate") { return c.self->set("Scale", 1 / c.d(0)), Value(); });

// ---- geometry. A mesh keeps Vertices (Vec3d) and FaceIndices (three a face); a polyline
// Points; a rectangle BottomLeftPoint, LengthDirection, WidthDirection, Length and Width.
struct Mesh {
  std::vector<V3> v;
  std::vector<std::array<int, 3>> f;
};

static Mesh mesh_of(const ObjPtr& o) {
  Mesh m;
  for (auto& p : o->list("Vertices")) m.v.push_back(v3(p.o));
  auto f = o->list("FaceIndices");
  for (size_t n = 0; n + 2 < f.size(); n += 3) m.f.push_back({(int)f[n].num(), (int)f[n + 1].num(), (int)f[n + 2].num()});
  return m;
}

static ObjPtr mesh(const Mesh& m) {
  ObjPtr o = make("MeshGeometry");
  std::vector<Value> v, f;
  for (auto& p : m.v) v.push_back(Value(vec3(p)));
  for (auto& t : m.f)
    for (int i : t) f.push_back(Value(i));
  o->set("Vertices", Value(v));
  o->set("FaceIndices", Value(f));
  return o;
}

// Adds a triangle, sharing corners that lie within the tolerance of one already there.
static void add_triangle(Mesh& m, const std::array<V3, 3>& t, double tolerance) {
  std::array<int, 3> face;
  for (int k = 0; k < 3; k++) {
    int found = -1;
    for (size_t n = 0; n < m.v.size() && found < 0; n++)
      if ((m.v[n] - t[k]).len() <= tolerance) found = (int)n;
    if (found < 0) found = (int)m.v.size(), m.v.push_back(t[k]);
    face[k] = found;
  }
  m.f.push_back(face);
}

static ObjPtr mesh_from(const std::vector<std::array<V3, 3>>& triangles, double tolerance = 1e-9) {
  Mesh m;
  for (auto& t : triangles) add_triangle(m, t, tolerance);
  return mesh(m);
}

static std::vector<std::array<V3, 3>> quad(const V3& a, const V3& b, const V3& c, const V3& d) { return {{a, b, c}, {a, c, d}}; }

static std::vector<std::array<int, 2>> edges(const Mesh& m) {
  std::vector<std::array<int, 2>> e;
  for (auto& f : m.f)
    for (int k = 0; k < 3; k++) {
      std::array<int, 2> s{std::min(f[k], f[(k + 1) % 3]), std::max(f[k], f[(k + 1) % 3])};
      if (std::find(e.begin(), e.end(), s) == e.end()) e.push_back(s);
    }
  return e;
}

template <class T>
static const T& at(const std::vector<T>& l, int n) {
  if (n < 0 || n >= (int)l.size()) fail("index " + std::to_string(n) + " is out of range: there are " + std::to_string(l.size()));
  return l[n];
}

static ObjPtr tri(const std::array<V3, 3>& t) {
  ObjPtr o = make("Tri3d");
  o->set("FirstVertex", vec3(t[0]));
  o->set("SecondVertex", vec3(t[1]));
  o->set("ThirdVertex", vec3(t[2]));
  return o;
}

static std::array<V3, 3> corners(const ObjPtr& t) { return {v3(t->obj("FirstVertex")), v3(t->obj("SecondVertex")), v3(t->obj("ThirdVertex"))}; }

static ObjPtr segment(const V3& a, const V3& b) {
  ObjPtr o = make("LineSeg3d");
  o->set("StartPoint", vec3(a));
  o->set("EndPoint", vec3(b));
  return o;
}

static std::vector<V3> rectangle_corners(const ObjPtr& r) {
  V3 p = v3(r->obj("BottomLeftPoint")), l = v3(r->obj("LengthDirection")).unit() * r->num("Length"), w = v3(r->obj("WidthDirection")).unit() * r->num("Width");
  return {p, p + l, p + l + w, p + w};
}

// The points that a geometry object is made of.
static std::vector<V3> points(const ObjPtr& o) {
  std::vector<V3> r;
  if (is_a(o->cls, "RectangleGeometry")) return rectangle_corners(o);
  for (auto& name : {"Vertices", "Points", "StartPoint", "EndPoint", "FirstVertex", "SecondVertex", "ThirdVertex"})
    for (auto& p : o->list(name)) r.push_back(v3(p.o));
  return r;
}

static Value vectors(const std::vector<V3>& l) {
  std::vector<Value> r;
  for (auto& p : l) r.push_back(Value(vec3(p)));
  return Value(r);
}

ON("MeshGeometry_Create new_MeshGeometry__SWIG_0 new_MeshGeometry__SWIG_1") {
  std::vector<std::array<V3, 3>> t;
  for (auto& f : c.a[0].l) t.push_back(corners(f.o));
  return mesh_from(t, c.a.size() > 1 ? c.d(1) : 1e-9);
});
ON("MeshGeometry_CreateBox") {
  V3 a = v3(c.arg(0)), b = v3(c.arg(1));
  V3 p[8];
  for (int n = 0; n < 8; n++) p[n] = {n & 1 ? b.x : a.x, n & 2 ? b.y : a.y, n & 4 ? b.z : a.z};
  std::vector<std::array<V3, 3>> t;
  for (auto& q : {quad(p[0], p[1], p[3], p[2]), quad(p[4], p[6], p[7], p[5]), quad(p[0], p[4], p[5], p[1]),
                  quad(p[2], p[3], p[7], p[6]), quad(p[0], p[2], p[6], p[4]), quad(p[1], p[5], p[7], p[3])})
    t.insert(t.end(), q.begin(), q.end());
  return mesh_from(t);
});
ON("MeshGeometry_CreateVerticalRectangle") {
  V3 a = v3(c.arg(0)), b = v3(c.arg(1));
  return mesh_from(quad(a, {b.x, a.y, b.z}, b, {a.x, b.y, a.z}));
});
// A flat polygon at height y, cut into triangles by clipping ears.
ON("MeshGeometry_CreateFlatPolygon") {
  std::vector<V3> p;
  for (auto& v : c.a[1].l) p.push_back({v.o->num("X"), c.d(0), v.o->num("Z")});
  double area = 0;
  for (size_t n = 0; n < p.size(); n++) area += p[n].x * p[(n + 1) % p.size()].z - p[(n + 1) % p.size()].x * p[n].z;
  auto turn = [&](const V3& a, const V3& b, const V3& d) { return ((b.x - a.x) * (d.z - a.z) - (b.z - a.z) * (d.x - a.x)) * (area > 0 ? 1 : -1); };
  std::vector<std::array<V3, 3>> t;
  while (p.size() > 3) {
    size_t n = 0, k = p.size();
    for (; n < k; n++) {
      const V3 &a = p[(n + k - 1) % k], &b = p[n], &d = p[(n + 1) % k];
      bool ear = turn(a, b, d) > 0;
      for (size_t m = 0; m < k && ear; m++)
        if (m != n && m != (n + 1) % k && m != (n + k - 1) % k) ear = !(turn(a, b, p[m]) >= 0 && turn(b, d, p[m]) >= 0 && turn(d, a, p[m]) >= 0);
      if (ear) break;
    }
    if (n == k) n = 0;
    t.push_back({p[(n + k - 1) % k], p[n], p[(n + 1) % k]});
    p.erase(p.begin() + n);
  }
  if (p.size() == 3) t.push_back({p[0], p[1], p[2]});
  return mesh_from(t);
});
// A ramp of the given width from start to end, with flat landings beyond both ends.
ON("MeshGeometry_CreateRamp") {
  V3 s = v3(c.arg(0)), e = v3(c.arg(1));
  V3 side = V3{0, 1, 0}.cross(e - s).unit() * (c.d(2) / 2);
  std::vector<std::array<V3, 3>> t = quad(s - side, s + side, e + side, e - side);
  if (c.a.size() > 3) {
    V3 run = V3{e.x - s.x, 0, e.z - s.z}.unit() * c.d(3);
    auto before = quad(s - side - run, s + side - run, s + side, s - side), after = quad(e - side, e + side, e + side + run, e - side + run);
    t.insert(t.end(), before.begin(), before.end());
    t.insert(t.end(), after.begin(), after.end());
  }
  return mesh_from(t);
});

ON("MeshGeometry_GetVertexCount PolylineGeometry_GetVertexCount") { return (int)points(c.self).size(); });
ON("MeshGeometry_GetVertices PolylineGeometry_GetVertices RectangleGeometry_GetVertices") { return vectors(points(c.self)); });
ON("MeshGeometry_GetVertex PolylineGeometry_GetVertex") { return vec3(at(points(c.self), c.i(0))); });
ON("MeshGeometry_GetFaceCount") { return (int)mesh_of(c.self).f.size(); });
ON("MeshGeometry_GetFace") {
  Mesh m = mesh_of(c.self);
  auto& f = at(m.f, c.i(0));
  return tri({m.v[f[0]], m.v[f[1]], m.v[f[2]]});
});
ON("MeshGeometry_GetFaces") {
  Mesh m = mesh_of(c.self);
  std::vector<Value> r;
  for (auto& f : m.f) r.push_back(Value(tri({m.v[f[0]], m.v[f[1]], m.v[f[2]]})));
  return Value(r);
});
ON("MeshGeometry_GetNormalForFace") {
  Mesh m = mesh_of(c.self);
  auto& f = at(m.f, c.i(0));
  return vec3((m.v[f[1]] - m.v[f[0]]).cross(m.v[f[2]] - m.v[f[0]]).unit());
});
ON("MeshGeometry_GetVertexIndicesForFace") {
  auto& f = at(mesh_of(c.self).f, c.i(0));
  return Value(std::vector<Value>{f[0], f[1], f[2]});
});
ON("MeshGeometry_GetEdgeCount") { return (int)edges(mesh_of(c.self)).size(); });
ON("MeshGeometry_GetEdge") {
  Mesh m = mesh_of(c.self);
  auto e = at(edges(m), c.i(0));
  return segment(m.v[e[0]], m.v[e[1]]);
});
ON("MeshGeometry_GetEdges") {
  Mesh m = mesh_of(c.self);
  std::vector<Value> r;
  for (auto& e : edges(m)) r.push_back(Value(segment(m.v[e[0]], m.v[e[1]])));
  return Value(r);
});
ON("MeshGeometry_GetVertexIndicesForEdge") {
  auto e = at(edges(mesh_of(c.self)), c.i(0));
  return Value(std::vector<Value>{e[0], e[1]});
});
ON("MeshGeometry_GetFaceIndicesForEdge") {
  Mesh m = mesh_of(c.self);
  auto e = at(edges(m), c.i(0));
  std::vector<Value> r;
  for (size_t n = 0; n < m.f.size(); n++) {
    auto& f = m.f[n];
    if (std::count(f.begin(), f.end(), e[0]) && std::count(f.begin(), f.end(), e[1])) r.push_back(Value((int)n));
  }
  return Value(r);
});
ON("MeshGeometry_GetEdgeIndicesForFace") {
  Mesh m = mesh_of(c.self);
  auto& f = at(m.f, c.i(0));
  auto e = edges(m);
  std::vector<Value> r;
  for (int k = 0; k < 3; k++) {
    std::array<int, 2> s{std::min(f[k], f[(k + 1) % 3]), std::max(f[k], f[(k + 1) % 3])};
    r.push_back(Value((int)(std::find(e.begin(), e.end(), s) - e.begin())));
  }
  return Value(r);
});
// Where the segment from start to end crosses the mesh's triangles.
ON("MeshGeometry_GetIntersections") {
  Mesh m = mesh_of(c.self);
  V3 s = v3(c.arg(0)), d = v3(c.arg(1)) - s;
  std::vector<V3> hits;
  for (auto& f : m.f) {
    V3 e1 = m.v[f[1]] - m.v[f[0]], e2 = m.v[f[2]] - m.v[f[0]], p = d.cross(e2);
    double det = e1.dot(p);
    if (std::fabs(det) < 1e-12) continue;
    V3 q = s - m.v[f[0]];
    double u = q.dot(p) / det, v = d.dot(q.cross(e1)) / det, t = e2.dot(q.cross(e1)) / det;
    if (u >= 0 && v >= 0 && u + v <= 1 && t >= 0 && t <= 1) hits.push_back(s + d * t);
  }
  return vectors(hits);
});

ON("Geometry_GetBoundingBox LineSeg3d_GetBoundingBox Tri3d_GetBoundingBox") { return hull(points(c.self)); });
ON("Geometry_GetBoundingSphere") {
  auto p = points(c.self);
  ObjPtr b = hull(p);
  V3 center = (lo(b) + hi(b)) * 0.5;
  double r = 0;
  for (auto& x : p) r = std::max(r, (x - center).len());
  ObjPtr o = make("BoundingSphere3d");
  o->set("CenterPoint", vec3(p.empty() ? V3() : center));
  o->set("Radius", r);
  return o;
});

ON("Geometry_AsMeshGeometry") {
  if (is_a(c.self->cls, "MeshGeometry")) return c.self;
  if (!is_a(c.self->cls, "RectangleGeometry")) return Value();
  auto p = rectangle_corners(c.self);
  return mesh_from(quad(p[0], p[1], p[2], p[3]));
});
ON("Geometry_AsPolylineGeometry") { return is_a(c.self->cls, "PolylineGeometry") ? Value(c.self) : Value(); });
ON("Geometry_AsRectangleGeometry") { return is_a(c.self->cls, "RectangleGeometry") ? Value(c.self) : Value(); });

ON("PolylineGeometry_GetStartPoint") { return vec3(at(points(c.self), 0)); });
ON("PolylineGeometry_GetEndPoint") {
  auto p = points(c.self);
  return vec3(at(p, (int)p.size() - 1));
});
ON("RectangleGeometry_GetNormalDirection") {
  if (c.self->has("NormalDirection")) return c.self->get("NormalDirection");
  return vec3(v3(c.self->obj("LengthDirection")).cross(v3(c.self->obj("WidthDirection"))).unit());
});

ON("LineSeg3d_GetMidpoint") { return vec3((v3(c.self->obj("StartPoint")) + v3(c.self->obj("EndPoint"))) * 0.5); });
ON("LineSeg3d_GetLength") { return (v3(c.self->obj("EndPoint")) - v3(c.self->obj("StartPoint"))).len(); });
ON("LineSeg3d_GetSquaredLength") {
  V3 d = v3(c.self->obj("EndPoint")) - v3(c.self->obj("StartPoint"));
  return d.dot(d);
});
ON("Tri3d_GetNormal") {
  auto t = corners(c.self);
  return vec3((t[1] - t[0]).cross(t[2] - t[0]).unit());
});
ON("Tri3d_GetArea") {
  auto t = corners(c.self);
  return (t[1] - t[0]).cross(t[2] - t[0]).len() / 2;
});
ON("Tri3d_GetCentroid") {
  auto t = corners(c.self);
  return vec3((t[0] + t[1] + t[2]) * (1.0 / 3));
});

// A moved copy: points go through f, directions through g, lengths are multiplied by scale.
static Value transformed(const ObjPtr& o, const std::function<V3(const V3&)>& f, const std::function<V3(const V3&)>& g, double scale) {
  ObjPtr r = copy(o);
  for (auto& p : r->props) {
    Value& v = p.second.second;
    bool direction = p.second.first.find("Direction") != std::string::npos;
    if (v.k == Value::OBJ && v.o->cls == "Vec3d") v = Value(vec3(direction ? g(v3(v.o)) : f(v3(v.o))));
    else if (v.k == Value::LIST)
      for (auto& x : v.l) {
        if (x.k == Value::OBJ && x.o->cls == "Vec3d") x = Value(vec3(f(v3(x.o))));
      }
    else if ((p.second.first == "Length" || p.second.first == "Width") && v.k == Value::DBL) v.d *= scale;
  }
  return r;
}

Value translated(const ObjPtr& g, const V3& d) {
  return transformed(g, [&](const V3& p) { return p + d; }, [](const V3& p) { return p; }, 1);
}

Value scaled(const ObjPtr& g, const V3& o, double s) {
  return transformed(g, [&](const V3& p) { return o + (p - o) * s; }, [](const V3& p) { return p; }, s);
}

// Rotation about the axis through its origin point, by the right-hand rule.
Value rotated(const ObjPtr& g, const ObjPtr& axis, double a) {
  V3 o = v3(axis->like("OriginPoint").o), k = v3(axis->like("Direction").o).unit();
  auto rotate = [=](const V3& v) { return v * std::cos(a) + k.cross(v) * std::sin(a) + k * (k.dot(v) * (1 - std::cos(a))); };
  return transformed(g, [&](const V3& p) { return o + rotate(p - o); }, rotate, 1);
}

ON("Geometry_TranslatedBy LineSeg3d_TranslatedBy Tri3d_TranslatedBy") { return translated(c.self, v3(c.arg(0))); });
ON("Geometry_ScaledAbout LineSeg3d_ScaledAbout Tri3d_ScaledAbout") { return scaled(c.self, v3(c.arg(0)), c.d(1)); });
ON("Geometry_RotatedAbout LineSeg3d_RotatedAbout Tri3d_RotatedAbout") { return rotated(c.self, c.arg(0), c.d(1)); });

std::vector<V3> geometry_points(const ObjPtr& g) { return points(g); }

std::vector<int> geometry_faces(const ObjPtr& g) {
  std::vector<int> r;
  if (is_a(g->cls, "RectangleGeometry")) return {0, 1, 2, 0, 2, 3};
  for (auto& f : mesh_of(g).f) r.insert(r.end(), f.begin(), f.end());
  return r;
}
