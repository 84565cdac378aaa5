// Stand-in for the native engine: the object model that every exported entry point runs
// through. Not the engine: no crowd model and no renderer, only what the callers set up.
#pragma once
#include <cmath>
#include <functional>
#include <initializer_list>
#include <map>
#include <memory>
#include <string>
#include <vector>

#define EXPORT extern "C" __attribute__((visibility("default")))

struct SA { void* items; int size; };

// What gen.py reads off the wrappers for each entry point. Kinds of arguments and results:
// H handle, P raw pointer, i int, d double, b bool, c char, f float, v void, and for a
// SizedArray s (UTF-8 string), D doubles, I ints, L strings, O object handles.
struct Entry { const char* name; int self; const char* names; const char* kinds; char ret; const char* retcls; int nullable; const char* retenum; const char* enums; };
struct ClassBase { const char* cls; const char* base; };
struct EnumMember { const char* en; const char* member; int value; };
struct TypeIdClass { const char* en; const char* member; const char* cls; };
extern const Entry ENTRIES[];
extern const int ENTRY_COUNT;
extern const ClassBase CLASSES[];
extern const int CLASS_COUNT;
extern const EnumMember ENUMS[];
extern const int ENUM_COUNT;
extern const TypeIdClass TYPEIDS[];
extern const int TYPEID_COUNT;

struct Obj;
using ObjPtr = std::shared_ptr<Obj>;

struct Value {
  enum Kind { NONE, INT, DBL, BOOL, STR, OBJ, LIST, HANDLE } k = NONE;
  long long i = 0;
  double d = 0;
  std::string s;
  ObjPtr o;
  std::vector<Value> l;
  void* h = nullptr;
  Value() {}
  Value(int v) : k(INT), i(v) {}
  Value(long long v) : k(INT), i(v) {}
  Value(double v) : k(DBL), d(v) {}
  Value(bool v) : k(BOOL), i(v) {}
  Value(const char* v) : k(STR), s(v) {}
  Value(const std::string& v) : k(STR), s(v) {}
  Value(const ObjPtr& v) : k(v ? OBJ : NONE), o(v) {}
  Value(const std::vector<Value>& v) : k(LIST), l(v) {}
  bool none() const { return k == NONE; }
  double num() const { return k == DBL ? d : (k == INT || k == BOOL) ? (double)i : k == STR ? std::atof(s.c_str()) : 0; }
  std::string str() const;
  std::vector<Value> list() const { return k == LIST ? l : k == NONE ? std::vector<Value>() : std::vector<Value>{*this}; }
};

struct Obj {
  std::string cls, kind;
  std::weak_ptr<Obj> owner;  // the project that holds this object
  bool closed = false;       // a closed project
  std::shared_ptr<void> data;  // native state of a simulation or a results database
  std::map<std::string, std::pair<std::string, Value>> props;  // canonical key -> (name, value)
  explicit Obj(const std::string& c) : cls(c) {}
  bool has(const std::string& name) const;
  Value get(const std::string& name) const;
  Value like(const std::string& name, int want = -1) const;  // or a stored name that it ends or starts with
  void set(const std::string& name, const Value& v);
  void erase(const std::string& name);
  double num(const std::string& name, double def = 0) const { Value v = get(name); return v.none() ? def : v.num(); }
  std::string str(const std::string& name) const { return get(name).str(); }
  ObjPtr obj(const std::string& name) const { Value v = get(name); return v.k == Value::OBJ ? v.o : v.k == Value::LIST && !v.l.empty() ? v.l[0].o : nullptr; }
  std::vector<Value> list(const std::string& name) const { return get(name).list(); }
};

struct Call {
  const Entry& e;
  int index;
  std::string cls, method;
  ObjPtr self;
  std::vector<Value> a;
  std::vector<std::string> names;
  ObjPtr arg(size_t n) const { return a.at(n).o; }
  double d(size_t n) const { return a.at(n).num(); }
  int i(size_t n) const { return (int)a.at(n).num(); }
  std::string s(size_t n) const { return a.at(n).str(); }
};

struct Reg { Reg(const char* keys, std::function<Value(Call&)> f); };
#define CAT2(a, b) a##b
#define CAT(a, b) CAT2(a, b)
// ON("Class_Method Other_Method") { ... }); handles those entry points (and the same method
// of subclasses); "*_Method" handles that method of every class.
#define ON(keys) static Reg CAT(reg_, __COUNTER__)(keys, [](Call& c) -> Value

[[noreturn]] void fail(const std::string& message);
bool is_a(const std::string& cls, const std::string& base);
ObjPtr make(const std::string& cls);
ObjPtr copy(const ObjPtr& o);
bool same(const Value& a, const Value& b);
Value generic(Call& c, const ObjPtr& target);
std::string key_of(const std::string& p, const std::vector<Value>& a, size_t from, size_t to);  // the key of a value kept per argument
Value construct(const std::string& cls, Call& c);
Value element(const std::vector<Value>& l, long long n);  // or an engine error when n is out of range
ObjPtr singleton(const std::string& cls);
bool entity(const ObjPtr& o);
bool starts_with(const std::string& s, const std::string& t);
bool ends_with(const std::string& s, const std::string& t);
ObjPtr new_id();
int enum_value(const std::string& en, const std::string& member);
int type_id(const ObjPtr& o, const std::string& en);

struct V3 {
  double x = 0, y = 0, z = 0;
  V3 operator+(const V3& o) const { return {x + o.x, y + o.y, z + o.z}; }
  V3 operator-(const V3& o) const { return {x - o.x, y - o.y, z - o.z}; }
  V3 operator*(double f) const { return {x * f, y * f, z * f}; }
  double dot(const V3& o) const { return x * o.x + y * o.y + z * o.z; }
  V3 cross(const V3& o) const { return {y * o.z - z * o.y, z * o.x - x * o.z, x * o.y - y * o.x}; }
  double len() const { return std::sqrt(dot(*this)); }
  V3 unit() const { double l = len(); return l > 0 ? *this * (1 / l) : V3(); }
};
V3 v3(const ObjPtr& o);
Value translated(const ObjPtr& g, const V3& d);
Value scaled(const ObjPtr& g, const V3& point, double scale);
Value rotated(const ObjPtr& g, const ObjPtr& axis, double angle);
std::vector<V3> geometry_points(const ObjPtr& g);
void bounds(const std::vector<V3>& points, V3& lo, V3& hi);
std::vector<int> geometry_faces(const ObjPtr& g);
ObjPtr vec3(const V3& v);
ObjPtr box(const V3& lo, const V3& hi);

// Projects (project.cpp).
std::vector<Value> objects(const ObjPtr& project);
ObjPtr find_object(const ObjPtr& project, const std::string& cls, const Value& key);
ObjPtr add_object(const ObjPtr& project, const std::string& cls, const std::string& name);

// Used by the generated entry points.
Value call(int index, std::initializer_list<Value> args);
Value vh(void* h);
Value vi(int x);
Value vd(double x);
Value vf(float x);
Value vb(int x);
Value vc(char x);
Value vs(SA a);
Value vD(SA a);
Value vI(SA a);
Value vL(SA a);
Value vO(SA a);
int to_int(const Value& v, int index);
double to_double(const Value& v, int index);
float to_float(const Value& v, int index);
void* to_ptr(const Value& v, int index);
SA to_sa(const Value& v, int index);
