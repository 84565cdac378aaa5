// Stand-in for the native engine: handles, errors, and the plain behaviour that every entry
// point gets by its name (properties, lists, construction, factories, copies, type ids).
// The behaviour of particular calls is in values.cpp and the other files beside it.
#include "engine.h"

#include <algorithm>
#include <cctype>
#include <cstdlib>
#include <cstring>
#include <mutex>
#include <sstream>
#include <tuple>
#include <unordered_map>

typedef void (*ExceptionCallback)(const char* message);
static ExceptionCallback exception_callback = nullptr;

EXPORT void SWIGRegisterExceptionCallback_massmotion(ExceptionCallback callback) { exception_callback = callback; }

struct EngineError : std::exception {
  std::string message;
  explicit EngineError(const std::string& m) : message(m) {}
  const char* what() const noexcept override { return message.c_str(); }
};

void fail(const std::string& message) { throw EngineError(message); }

// ---- handles: each refers to one object; an upcast is another handle to the same object.
struct Handle { ObjPtr o; };

static ObjPtr resolve(void* h) { return h ? static_cast<Handle*>(h)->o : nullptr; }

// ---- tables
static const std::unordered_map<std::string, std::string>& bases() {
  static std::unordered_map<std::string, std::string> m;
  if (m.empty())
    for (int n = 0; n < CLASS_COUNT; n++) m[CLASSES[n].cls] = CLASSES[n].base;
  return m;
}

static std::vector<std::string> chain(const std::string& cls) {
  std::vector<std::string> r;
  for (std::string c = cls; !c.empty() && r.size() < 32;) {
    r.push_back(c);
    auto it = bases().find(c);
    c = it == bases().end() ? "" : it->second;
  }
  return r;
}

bool is_a(const std::string& cls, const std::string& base) {
  for (auto& c : chain(cls))
    if (c == base) return true;
  return false;
}

static const std::unordered_map<std::string, std::vector<int>>& entries_by_method() {
  static std::unordered_map<std::string, std::vector<int>> m;
  if (m.empty())
    for (int n = 0; n < ENTRY_COUNT; n++) {
      std::string name = ENTRIES[n].name;
      m[name.substr(0, name.find("__SWIG"))].push_back(n);
    }
  return m;
}

int enum_value(const std::string& en, const std::string& member) {
  for (int n = 0; n < ENUM_COUNT; n++)
    if (en == ENUMS[n].en && member == ENUMS[n].member) return ENUMS[n].value;
  return 0;
}

// ---- names
static std::string lower(std::string s) {
  for (auto& ch : s) ch = (char)std::tolower((unsigned char)ch);
  return s;
}

bool ends_with(const std::string& s, const std::string& t) { return s.size() >= t.size() && s.compare(s.size() - t.size(), t.size(), t) == 0; }
bool starts_with(const std::string& s, const std::string& t) { return s.compare(0, t.size(), t) == 0; }

// A property name without its plural ending, so that SetItems, AddItem and GetItemCount meet.
static std::string stem(const std::string& s) {
  std::string l = lower(s);
  if (ends_with(l, "ies") && l.size() > 4) return s.substr(0, s.size() - 3) + "y";
  if ((ends_with(l, "ses") || ends_with(l, "xes") || ends_with(l, "ches")) && l.size() > 4) return s.substr(0, s.size() - 2);
  if (ends_with(l, "s") && !ends_with(l, "ss") && !ends_with(l, "us") && !ends_with(l, "is") && l.size() > 3) return s.substr(0, s.size() - 1);
  return s;
}

static std::string canon(const std::string& s) { return lower(stem(s)); }

static std::string cap(std::string s) {
  if (!s.empty()) s[0] = (char)std::toupper((unsigned char)s[0]);
  return s;
}

static std::vector<std::string> words(const std::string& s) {
  std::vector<std::string> r;
  for (char ch : s) {
    if (r.empty() || std::isupper((unsigned char)ch) || ch == '_') r.emplace_back();
    if (ch != '_') r.back() += ch;
  }
  return r;
}

// A stored name that a getter's name ends or starts with, word for word: the durationInSeconds
// that CreateEvenlySpaced kept answers GetPopulationArrivalDurationInSeconds.
static int fuzzy(const std::string& stored, const std::string& wanted) {
  std::string a = stem(cap(stored)), b = stem(cap(wanted));
  const std::string& s = a.size() < b.size() ? a : b;
  const std::string& l = a.size() < b.size() ? b : a;
  if (s.size() < 4 || s == l) return 0;
  if (ends_with(l, s) && std::isupper((unsigned char)s[0])) return (int)s.size();
  if (starts_with(l, s) && std::isupper((unsigned char)l[s.size()])) return (int)s.size();
  return 0;
}

// ---- objects
// want: -1 any stored value, 0 only a single value, 1 only a list (for the name rule).
static const std::pair<std::string, Value>* find(const Obj& o, const std::string& name, bool like, int want = -1) {
  auto it = o.props.find(canon(name));
  if (it != o.props.end()) return &it->second;
  const std::pair<std::string, Value>* best = nullptr;
  int score = 0;
  for (auto& p : o.props) {
    if (!like || p.first.find('#') != std::string::npos || (want >= 0 && (p.second.second.k == Value::LIST) != (want == 1))) continue;
    int f = fuzzy(p.second.first, name);
    if (f > score) score = f, best = &p.second;
  }
  return best;
}

bool Obj::has(const std::string& name) const { return find(*this, name, false) != nullptr; }
Value Obj::get(const std::string& name) const {
  auto p = find(*this, name, false);
  return p ? p->second : Value();
}
Value Obj::like(const std::string& name, int want) const {
  auto p = find(*this, name, true, want);
  return p ? p->second : Value();
}
void Obj::set(const std::string& name, const Value& v) { props[canon(name)] = {cap(name), v}; }
void Obj::erase(const std::string& name) { props.erase(canon(name)); }

ObjPtr make(const std::string& cls) { return std::make_shared<Obj>(cls); }

// Project-held objects keep their identity in a copy; values are copied whole.
bool entity(const ObjPtr& o) { return is_a(o->cls, "SimObject") || o->cls == "Project" || o->cls == "Simulation" || o->cls == "Database"; }

static Value copy_value(const Value& v) {
  if (v.k == Value::OBJ && !entity(v.o)) return Value(copy(v.o));
  if (v.k == Value::LIST) {
    std::vector<Value> l;
    for (auto& x : v.l) l.push_back(copy_value(x));
    return Value(l);
  }
  return v;
}

ObjPtr copy(const ObjPtr& o) {
  ObjPtr r = make(o->cls);
  r->kind = o->kind;
  for (auto& p : o->props) r->props[p.first] = {p.second.first, copy_value(p.second.second)};
  return r;
}

std::string Value::str() const {
  std::ostringstream out;
  switch (k) {
    case STR: return s;
    case INT: out << i; break;
    case BOOL: return i ? "true" : "false";
    case DBL: out << d; break;
    case OBJ:
      if (o->has("Guid")) return o->str("Guid");
      if (o->has("Id")) return o->str("Id");
      out << o->cls << '{';
      for (auto& p : o->props) out << p.first << '=' << p.second.second.str() << ';';
      out << '}';
      break;
    case LIST:
      for (auto& x : l) out << x.str() << ',';
      break;
    default: break;
  }
  return out.str();
}

static int compare(const Value& a, const Value& b) {
  bool an = a.k == Value::INT || a.k == Value::DBL || a.k == Value::BOOL, bn = b.k == Value::INT || b.k == Value::DBL || b.k == Value::BOOL;
  if (an && bn) return a.num() < b.num() ? -1 : a.num() > b.num() ? 1 : 0;
  if (a.k == Value::OBJ && b.k == Value::OBJ) {
    if (a.o == b.o) return 0;
    if (entity(a.o) || entity(b.o)) return a.o < b.o ? -1 : 1;
    if (a.o->cls != b.o->cls) return a.o->cls < b.o->cls ? -1 : 1;
    auto i = a.o->props.begin(), j = b.o->props.begin();
    for (; i != a.o->props.end() && j != b.o->props.end(); ++i, ++j) {
      if (i->first != j->first) return i->first < j->first ? -1 : 1;
      int c = compare(i->second.second, j->second.second);
      if (c) return c;
    }
    return i != a.o->props.end() ? 1 : j != b.o->props.end() ? -1 : 0;
  }
  if (a.k == Value::LIST && b.k == Value::LIST) {
    for (size_t n = 0; n < a.l.size() && n < b.l.size(); n++) {
      int c = compare(a.l[n], b.l[n]);
      if (c) return c;
    }
    return a.l.size() < b.l.size() ? -1 : a.l.size() > b.l.size() ? 1 : 0;
  }
  if (a.k != b.k) return a.k < b.k ? -1 : 1;
  return a.s < b.s ? -1 : a.s > b.s ? 1 : 0;
}

bool same(const Value& a, const Value& b) { return compare(a, b) == 0; }

// ---- type ids: the value that instantiateConcrete maps back to the object's class
static std::string squash(const std::string& s) {
  std::string r;
  for (char ch : s)
    if (ch != '_') r += (char)std::tolower((unsigned char)ch);
  return r;
}

// Whether a factory-made object's kind names this enum member (AfterSimulationStart, SIMULATION_START).
static bool kind_is(const ObjPtr& o, const std::string& member) {
  std::string k = squash(o->kind);
  return !k.empty() && (member == k || ends_with(member, k) || (ends_with(k, member) && member.size() >= 6));
}

static int member_for(const ObjPtr& o, const std::string& en, std::string* member) {
  auto chain_ = chain(o->cls);
  for (auto& c : chain_)
    for (int n = 0; n < TYPEID_COUNT; n++)
      if (en == TYPEIDS[n].en && c == TYPEIDS[n].cls) return *member = TYPEIDS[n].member, enum_value(en, *member);
  // The enum's own words, trailing ones first: AgentFilterTypeId gives "filter", "agentfilter".
  auto ew = words(en.substr(0, en.size() - (ends_with(en, "TypeId") ? 6 : ends_with(en, "Type") ? 4 : 0)));
  std::vector<std::string> family{""};
  for (size_t n = ew.size(); n-- > 0;) family.push_back(squash(ew[n]) + family.back());
  for (int n = 0; n < ENUM_COUNT; n++) {
    if (en != ENUMS[n].en) continue;
    std::string m = squash(ENUMS[n].member);
    bool hit = kind_is(o, m);
    for (auto& c : chain_)
      for (auto& f : family) hit = hit || squash(c) == m + f;
    if (hit) return *member = ENUMS[n].member, ENUMS[n].value;
  }
  for (int n = 0; n < ENUM_COUNT; n++)
    if (en == ENUMS[n].en && std::string(ENUMS[n].member) == "UNKNOWN") return *member = "UNKNOWN", ENUMS[n].value;
  return *member = "", 0;
}

int type_id(const ObjPtr& o, const std::string& en) {
  std::string member;
  return member_for(o, en, &member);
}

// The class a factory makes: the subclass whose name holds the factory's words
// (Transition.AtPortal -> AtPortalTransition), or the one its type id names.
static std::string factory_class(const std::string& base, const std::string& kind) {
  auto kw = words(kind);
  for (int n = 0; n < CLASS_COUNT; n++) {
    std::string c = CLASSES[n].cls;
    if (c == base || !is_a(c, base)) continue;
    auto cw = words(c);
    size_t matched = 0;
    for (auto& w : kw)
      for (auto& x : cw)
        if (starts_with(x, w)) { matched++; break; }
    if (matched == kw.size() && cw.size() - kw.size() <= words(base).size() && cw.size() > kw.size()) return c;
  }
  for (int n = 0; n < TYPEID_COUNT; n++)
    if (squash(TYPEIDS[n].member) == squash(kind) && is_a(TYPEIDS[n].cls, base)) return TYPEIDS[n].cls;
  return base;
}

// The list of children that a composite keeps (AllOfFilter's ChildFilters), and their class.
static bool child_list(const std::string& cls, std::string* p, std::string* base) {
  for (auto& c : chain(cls))
    for (auto& m : entries_by_method()) {
      const Entry& e = ENTRIES[m.second[0]];
      if (e.ret == 'O' && e.self && starts_with(m.first, c + "_GetChild")) return *p = m.first.substr(c.size() + 4), *base = e.retcls, true;
    }
  return false;
}

// The words of a name with plural, -ed and -ing endings set aside: Looped and MovingUp meet Loop and MoveUp.
static std::vector<std::string> roots(const std::string& s) {
  std::vector<std::string> r;
  for (auto w : words(cap(s))) {
    w = lower(stem(w));
    for (const char* e : {"ing", "ed", "e"})
      if (ends_with(w, e) && w.size() > strlen(e) + 2) w = w.substr(0, w.size() - strlen(e));
    r.push_back(w);
  }
  return r;
}

// How an argument fits a getter's result: 2 the same kind, 1 a single value for a list getter, 0 not at all.
static int fits(const Value& v, char kind, const std::string& en, const Entry& g) {
  if (kind == 'H' && v.k == Value::OBJ && *g.retcls && is_a(v.o->cls, g.retcls)) return g.ret == 'P' ? 2 : g.ret == 'O';
  if (kind == 'O') return g.ret == 'O' && !v.l.empty() && v.l[0].k == Value::OBJ && is_a(v.l[0].o->cls, g.retcls) ? 2 : 0;
  if (strchr("idf", kind) && strchr("idf", g.ret)) return en == g.retenum ? 2 : 0;
  return kind == g.ret && strchr("bcsDIL", kind) ? 2 : 0;
}

// Arguments that no getter of the class names answer the getter they fit best: the same kind,
// then the most words in common; one argument to one getter, the best pairs first.
static void answer_getters(const ObjPtr& o, Call& c) {
  std::vector<std::pair<std::string, const Entry*>> getters;  // property, entry
  for (auto& cls : chain(o->cls))
    for (int n = 0; n < ENTRY_COUNT; n++) {
      const Entry& e = ENTRIES[n];
      if (!e.self || *e.kinds || !starts_with(e.name, cls + "_")) continue;
      std::string method = std::string(e.name).substr(cls.size() + 1);
      for (const char* verb : {"Get", "Is", "Has", "Uses"})
        if (starts_with(method, verb) && method.size() > strlen(verb) && std::isupper((unsigned char)method[strlen(verb)])) {
          std::string p = method.substr(strlen(verb));
          if (std::none_of(getters.begin(), getters.end(), [&](auto& g) { return canon(g.first) == canon(p); })) getters.push_back({p, &e});
        }
    }
  std::vector<std::string> enums;
  std::istringstream in(c.e.enums);
  for (std::string en; std::getline(in, en, ',');) enums.push_back(en);
  std::vector<bool> used(getters.size()), done(c.a.size());
  for (size_t n = 0; n < c.a.size(); n++)
    for (size_t g = 0; g < getters.size(); g++)
      if (canon(getters[g].first) == canon(c.names[n])) used[g] = done[n] = true;
  std::vector<std::tuple<int, int, int, size_t, size_t>> pairs;  // common words, fit, -getter words, argument, getter
  for (size_t n = 0; n < c.a.size(); n++)
    for (size_t g = 0; g < getters.size() && !done[n]; g++) {
      int fit = fits(c.a[n], c.e.kinds[n], n < enums.size() ? enums[n] : "", *getters[g].second), common = 0;
      auto gw = roots(getters[g].first);
      for (auto& w : roots(c.names[n])) common += std::count(gw.begin(), gw.end(), w) > 0;
      if (fit && common) pairs.emplace_back(common, fit, -(int)gw.size(), n, g);
    }
  std::stable_sort(pairs.begin(), pairs.end(), [](auto& x, auto& y) {
    return std::make_tuple(std::get<0>(x), std::get<1>(x), std::get<2>(x)) > std::make_tuple(std::get<0>(y), std::get<1>(y), std::get<2>(y));
  });
  for (auto& [common, fit, size, n, g] : pairs)
    if (!done[n] && !used[g]) {
      done[n] = used[g] = true;
      o->set(getters[g].first, fit == 1 ? Value(std::vector<Value>{c.a[n]}) : c.a[n]);
    }
}

Value construct(const std::string& cls, Call& c) {
  if (c.a.size() == 1 && c.e.kinds[0] == 'H' && is_a(c.a[0].o->cls, cls)) return copy(c.a[0].o);
  ObjPtr o = make(cls);
  for (size_t n = 0; n < c.a.size(); n++) o->set(c.names[n], c.a[n]);
  answer_getters(o, c);
  std::string p, base;
  std::vector<Value> children;
  if (child_list(cls, &p, &base)) {
    for (auto& v : c.a)
      for (auto& x : v.list())
        if (x.k == Value::OBJ && is_a(x.o->cls, base)) children.push_back(x);
    if (!children.empty()) o->set(p, Value(children));
  }
  return o;
}

ObjPtr singleton(const std::string& cls) {
  static std::map<std::string, ObjPtr> statics;
  ObjPtr& o = statics[cls];
  if (!o) o = make(cls);
  return o;
}

// ---- the plain behaviour, by the method's name
static const char* VERBS[] = {"Get", "Set", "Has", "Is", "Uses", "Are", "Does", "Can", "Add", "Remove", "Clear", "Reset", "Show", "Hide", "Enable", "Disable"};

std::string key_of(const std::string& p, const std::vector<Value>& a, size_t from, size_t to) {
  std::string k = p + "#";
  for (size_t n = from; n < to; n++) k += a[n].str() + "|";
  return k;
}

// Whether a getter of P takes n arguments: then a setter of P with n + 1 stores a keyed value.
static bool getter_takes(const Call& c, const ObjPtr& t, const std::string& p, size_t n) {
  auto& m = entries_by_method();
  std::vector<std::string> classes = chain(t->cls);
  for (auto& x : chain(c.cls)) classes.push_back(x);
  for (auto& cls : classes)
    for (const char* verb : {"Get", "Is", "Has", "Uses", "Are", "Does", "Can"}) {
      auto it = m.find(cls + "_" + verb + p);
      if (it == m.end()) continue;
      for (int idx : it->second) {
        size_t count = 0;
        for (const char* k = ENTRIES[idx].kinds; *k; k++) count++;
        if (count == n) return true;
      }
    }
  return false;
}

static bool index_arg(const Call& c) { return c.a.size() >= 1 && c.a[0].k == Value::INT && lower(c.names[0]).find("index") != std::string::npos; }

Value element(const std::vector<Value>& l, long long n) {
  if (n < 0 || n >= (long long)l.size()) fail("index " + std::to_string(n) + " is out of range: there are " + std::to_string(l.size()));
  return l[n];
}

Value generic(Call& c, const ObjPtr& t) {
  const std::string& m = c.method;
  std::vector<Value>& a = c.a;
  if (m == "GetTypeId" || (starts_with(m, "Get") && ends_with(m, "TypeId")) || m == "GetDistributionType" || m == "GetTransitionType")
    return type_id(t, *c.e.retenum ? c.e.retenum : m.substr(3));
  if (m == "Clone") return copy(t);
  if (m == "InternalEquals") return same(Value(t), a.at(0));
  if (m == "InternalCompare") return compare(Value(t), a.at(0));
  if (m == "InternalHashCode") return (int)(std::hash<std::string>()(Value(t).str()) & 0x7fffffff);
  std::string verb;
  for (const char* v : VERBS)
    if (starts_with(m, v) && (m.size() == strlen(v) || std::isupper((unsigned char)m[strlen(v)]))) verb = v;
  if (verb.empty()) return Value();
  std::string p = m.substr(verb.size());
  if (index_arg(c) && ends_with(p, "At")) p = p.substr(0, p.size() - 2);
  if (verb == "Get") {
    if (a.empty()) {
      if (ends_with(p, "Count") && p.size() > 5) {
        std::string l = p.substr(0, p.size() - 5);
        Value v = t->get(p);
        if (v.none() && t->has(l)) return (int)t->list(l).size();
        if (v.none()) v = t->like(p, 0);
        if (v.none()) v = t->like(l, 0);
        return v.none() ? Value(0) : v;
      }
      Value v = t->like(p, strchr("LDIO", c.e.ret) ? 1 : strchr("idbcfs", c.e.ret) ? 0 : -1);
      for (int n = 0; n < ENUM_COUNT && v.none() && !t->kind.empty(); n++)
        if (c.e.retenum == std::string(ENUMS[n].en) && kind_is(t, squash(ENUMS[n].member))) v = Value(ENUMS[n].value);
      return v;
    }
    if (index_arg(c)) return element(t->list(p), a[0].i);
    return t->get(key_of(p, a, 0, a.size()));
  }
  if (verb == "Set") {
    if (a.size() == 2 && index_arg(c)) {
      auto l = t->list(p);
      element(l, a[0].i);
      l[a[0].i] = a[1];
      t->set(p, Value(l));
    } else if (a.size() == 1) {
      t->set(p, a[0]);
      for (const char* v : {"Use", "Uses", "Is", "Are", "Does", "Can"})
        if (starts_with(p, v) && p.size() > strlen(v) && std::isupper((unsigned char)p[strlen(v)])) t->set(p.substr(strlen(v)), a[0]);
    } else if (a.size() > 1 && getter_takes(c, t, p, a.size() - 1)) {
      t->set(key_of(p, a, 0, a.size() - 1), a.back());
    } else {
      for (size_t n = 0; n < a.size(); n++) t->set(c.names[n], a[n]);
    }
    return true;
  }
  if (verb == "Add") {
    auto l = t->list(p);
    if (a.at(0).k == Value::LIST && stem(p) != p) l.insert(l.end(), a[0].l.begin(), a[0].l.end());
    else l.push_back(a[0]);
    t->set(p, Value(l));
    if (a.size() > 1) t->set(key_of(p, a, 0, 1), a.size() == 2 ? a[1] : Value(std::vector<Value>(a.begin() + 1, a.end())));
    return true;
  }
  if (verb == "Remove") {
    auto l = t->list(p);
    size_t before = l.size();
    if (index_arg(c)) {
      element(l, a[0].i);
      l.erase(l.begin() + a[0].i);
    } else if (!a.empty()) {
      l.erase(std::remove_if(l.begin(), l.end(), [&](const Value& x) { return same(x, a[0]); }), l.end());
      t->erase(key_of(p, a, 0, 1));
    }
    if (t->has(p)) t->set(p, Value(l));
    return l.size() < before;
  }
  if (verb == "Clear" || verb == "Reset") {
    if (!a.empty()) t->erase(key_of(p, a, 0, a.size()));
    else if (p.empty()) t->props.clear();
    else {
      t->erase(p);
      std::string k = canon(p) + "#";
      for (auto it = t->props.begin(); it != t->props.end();) it = starts_with(it->first, lower(p) + "#") || starts_with(it->first, k) ? t->props.erase(it) : ++it;
    }
    return true;
  }
  if (verb == "Show" || verb == "Hide" || verb == "Enable" || verb == "Disable") {
    std::string flag = p + (verb == "Show" || verb == "Hide" ? "Visible" : "Enabled");
    t->set(a.empty() ? flag : key_of(flag, a, 0, a.size()), verb == "Show" || verb == "Enable");
    return true;
  }
  if (verb == "Has") {
    if (a.empty()) return !t->like(p).none() && !(t->like(p).k == Value::LIST && t->like(p).l.empty());
    auto l = t->list(p);
    return std::any_of(l.begin(), l.end(), [&](const Value& x) { return same(x, a[0]); }) || t->has(key_of(p, a, 0, a.size()));
  }
  // Is, Uses, Are, Does, Can: a flag
  std::string k = a.empty() ? p : key_of(p, a, 0, a.size());
  Value v = a.empty() ? t->like(p) : t->get(k);
  if (v.none()) v = t->like(verb + p);
  if (v.none()) return a.empty() && (ends_with(p, "Visible") || ends_with(p, "Enabled"));
  return v.num() != 0;
}

// ---- dispatch
static std::unordered_map<std::string, std::function<Value(Call&)>>& handlers() {
  static std::unordered_map<std::string, std::function<Value(Call&)>> m;
  return m;
}

Reg::Reg(const char* keys, std::function<Value(Call&)> f) {
  std::istringstream in(keys);
  std::string k;
  while (in >> k) handlers()[k] = f;
}

static Value dispatch(Call& c) {
  auto& h = handlers();
  std::string name = c.e.name;
  for (const std::string& k : {name, name.substr(0, name.find("__SWIG"))}) {
    auto it = h.find(k);
    if (it != h.end()) return it->second(c);
  }
  std::vector<std::string> classes = c.self ? chain(c.self->cls) : std::vector<std::string>();
  for (auto& x : chain(c.cls)) classes.push_back(x);
  classes.push_back("*");
  for (auto& cls : classes) {
    auto it = h.find(cls + "_" + c.method);
    if (it != h.end()) return it->second(c);
  }
  if (c.method == "new") return construct(c.cls, c);
  if (ends_with(c.method, "SWIGSmartPtrUpcast")) return c.a.at(0);
  if (c.e.self) return generic(c, c.self);
  if (c.e.ret == 'P' && *c.e.retcls && !starts_with(c.method, "Get") && !ends_with(c.method, "_get")) {
    std::string kind = starts_with(c.method, "Create") ? c.method.substr(6) : c.method;
    ObjPtr o = make(factory_class(c.e.retcls, kind));
    o->kind = kind;
    for (size_t n = 0; n < c.a.size(); n++) o->set(c.names[n], c.a[n]);
    return o;
  }
  return generic(c, singleton(c.cls));
}

// All the children at every depth, each followed by its own (depth first), read through the child getter.
ON("*_GetAllNestedChildFilters *_GetAllNestedChildTests *_GetAllNestedChildTriggers *_GetAllNestedChildActions *_GetAllNestedChildTallies") {
  std::string getter = "GetChild" + c.method.substr(17);
  int index = entries_by_method().at(c.cls + "_" + getter)[0];
  std::vector<Value> all;
  std::function<void(const ObjPtr&)> walk = [&](const ObjPtr& o) {
    Call g{ENTRIES[index], index, c.cls, getter, o, {}, {}};
    for (auto& x : dispatch(g).list()) all.push_back(x), walk(x.o);
  };
  walk(c.self);
  return Value(all);
});

static std::recursive_mutex engine_lock;

Value call(int index, std::initializer_list<Value> args) {
  std::lock_guard<std::recursive_mutex> guard(engine_lock);
  const Entry& e = ENTRIES[index];
  try {
    Call c{e, index, "", "", nullptr, {}, {}};
    std::string name = e.name;
    std::string base = name.substr(0, name.find("__SWIG"));
    if (starts_with(name, "delete_")) {
      delete static_cast<Handle*>(args.begin()->h);
      return Value();
    }
    if (starts_with(base, "new_")) c.cls = base.substr(4), c.method = "new";
    else c.cls = base.substr(0, base.find('_')), c.method = base.substr(base.find('_') + 1);
    std::istringstream names(e.names);
    for (std::string n; std::getline(names, n, ',');) c.names.push_back(n);
    auto it = args.begin();
    if (e.self) {
      c.self = resolve(it->h);
      if (!c.self) fail(std::string(e.name) + ": the object is null");
      ObjPtr project = c.self->owner.lock();
      if (c.self->closed || (project && project->closed)) fail(std::string(e.name) + ": the project is closed");
      ++it;
    }
    for (size_t n = 0; it != args.end(); ++it, ++n) {
      Value v = *it;
      if (v.k == Value::HANDLE) {
        v = Value(resolve(v.h));
        if (v.none() && e.kinds[n] != 'P') fail(std::string(e.name) + ": argument " + (n < c.names.size() ? c.names[n] : "") + " is null");
      }
      for (auto& x : v.l)
        if (x.k == Value::HANDLE) {
          x = Value(resolve(x.h));
          if (x.none()) fail(std::string(e.name) + ": a null item in " + (n < c.names.size() ? c.names[n] : ""));
        }
      c.a.push_back(v);
    }
    Value r = dispatch(c);
    if (e.ret == 'P' && r.k == Value::LIST) r = r.l.empty() ? Value() : r.l[0];
    if (e.ret == 'P' && r.none() && !e.nullable && *e.retcls && c.method != "SWIGSmartPtrUpcast") r = Value(make(e.retcls));
    return r;
  } catch (const std::exception& ex) {
    if (exception_callback) exception_callback(ex.what());
    return Value();
  }
}

// ---- marshalling
Value vh(void* h) {
  Value v;
  v.k = Value::HANDLE;
  v.h = h;
  return v;
}
Value vi(int x) { return Value(x); }
Value vd(double x) { return Value(x); }
Value vf(float x) { return Value((double)x); }
Value vb(int x) { return Value(x != 0); }
Value vc(char x) { return Value(std::string(1, x)); }
Value vs(SA a) { return a.items ? Value(std::string((const char*)a.items, a.size)) : Value(std::string()); }
Value vD(SA a) {
  std::vector<Value> l;
  for (int n = 0; n < a.size; n++) l.push_back(Value(((double*)a.items)[n]));
  return Value(l);
}
Value vI(SA a) {
  std::vector<Value> l;
  for (int n = 0; n < a.size; n++) l.push_back(Value(((int*)a.items)[n]));
  return Value(l);
}
Value vL(SA a) {
  std::vector<Value> l;
  for (int n = 0; n < a.size; n++) l.push_back(Value(std::string(((char**)a.items)[n])));
  return Value(l);
}
Value vO(SA a) {
  std::vector<Value> l;
  for (int n = 0; n < a.size; n++) l.push_back(vh(((void**)a.items)[n]));
  return Value(l);
}

int to_int(const Value& v, int) { return (int)v.num(); }
double to_double(const Value& v, int) { return v.num(); }
float to_float(const Value& v, int) { return (float)v.num(); }
void* to_ptr(const Value& v, int) { return v.k == Value::OBJ ? new Handle{v.o} : nullptr; }

SA to_sa(const Value& v, int index) {
  char kind = ENTRIES[index].ret;
  SA r{nullptr, 0};
  if (kind == 's') {
    std::string s = v.str();
    r.size = (int)s.size();
    r.items = std::malloc(s.size() + 1);
    std::memcpy(r.items, s.c_str(), s.size() + 1);
    return r;
  }
  std::vector<Value> l = v.list();
  r.size = (int)l.size();
  r.items = std::malloc(std::max<size_t>(l.size(), 1) * 8);
  for (size_t n = 0; n < l.size(); n++) {
    if (kind == 'D') ((double*)r.items)[n] = l[n].num();
    else if (kind == 'I') ((int*)r.items)[n] = (int)l[n].num();
    else if (kind == 'L') ((char**)r.items)[n] = strdup(l[n].str().c_str());
    else ((void**)r.items)[n] = l[n].k == Value::OBJ ? new Handle{l[n].o} : nullptr;
  }
  return r;
}
