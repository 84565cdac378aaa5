// Stand-in for the native engine: projects, the objects they hold, groups, selection, views,
// elevators, population sources and agent logic, kept plainly from what the caller set up.
// Projects are saved in a plain text format of the stand-in's own.
#include "engine.h"

#include <algorithm>
#include <cstdio>
#include <dirent.h>
#include <fstream>
#include <sstream>

static ObjPtr current_project;

std::vector<Value> objects(const ObjPtr& project) { return project->list("~Objects"); }

ObjPtr find_object(const ObjPtr& project, const std::string& cls, const Value& key) {
  for (auto& o : objects(project)) {
    bool match = key.k == Value::STR ? o.o->str("Name") == key.s : same(o.o->get("Id"), key);
    if (match && is_a(o.o->cls, cls)) return o.o;
  }
  return nullptr;
}

static ObjPtr project_of(const ObjPtr& o) { return o->cls == "Project" ? o : o->owner.lock(); }

static ObjPtr new_project() {
  ObjPtr p = make("Project");
  p->set("FrameRate", 5);
  p->set("DurationInSeconds", 3600);
  p->set("StartTimeInSeconds", 0);
  p->set("PopulationMultiplier", 1.0);
  p->set("~Objects", Value(std::vector<Value>()));
  return current_project = p;
}

ON("Project_Create") { return new_project(); });
ON("Project_HasCurrentProject") { return current_project != nullptr; });
ON("Project_GetCurrentProject") { return current_project; });
ON("Project_GetFrameLength") { return 1.0 / c.self->num("FrameRate"); });
ON("Project_Close") {
  c.self->closed = true;
  if (current_project == c.self) current_project = nullptr;
  return Value();
});
ON("SimObject_S_IsValidName") { return !c.s(0).empty(); });

// Every Project.Create<Kind>(name, ...) makes an object of that kind with a new id, held by
// the project; Get<Kind>(id or name) finds it, Get<Kinds>() lists that kind and its subkinds.
ObjPtr add_object(const ObjPtr& project, const std::string& cls, const std::string& name) {
  if (name.empty()) fail("the name of a new " + cls + " is not valid");
  ObjPtr o = make(cls);
  o->owner = project;
  o->set("Id", new_id());
  o->set("Name", name);
  auto l = objects(project);
  l.push_back(Value(o));
  project->set("~Objects", Value(l));
  return o;
}

static Value create_object(Call& c) {
  size_t named = std::string(c.e.kinds).find('s');
  ObjPtr o = add_object(c.self, c.e.retcls, named == std::string::npos ? "" : c.s(named));
  for (size_t n = 0; n < c.a.size(); n++) {
    if (n == named) continue;
    o->set(c.names[n], c.a[n]);
    if (c.e.kinds[n] == 'O' && is_a(o->cls, "Group")) o->set("Items", c.a[n]);
  }
  return o;
}

static Value find(Call& c) { return find_object(c.self, c.e.retcls, c.a[0]); }

static Value list_kind(Call& c) {
  std::vector<Value> r;
  for (auto& o : objects(c.self))
    if (is_a(o.o->cls, c.e.retcls)) r.push_back(o);
  return Value(r);
}

static int register_project_entries = [] {
  for (int n = 0; n < ENTRY_COUNT; n++) {
    const Entry& e = ENTRIES[n];
    std::string name = e.name;
    if (!e.self || !starts_with(name, "Project_") || !is_a(e.retcls, "SimObject")) continue;
    if (starts_with(name, "Project_Create")) Reg(e.name, create_object);
    else if (starts_with(name, "Project_Get") && e.ret == 'P' && std::string(e.kinds).size() == 1) Reg(e.name, find);
    else if (starts_with(name, "Project_Get") && e.ret == 'O' && !*e.kinds) Reg(e.name, list_kind);
  }
  return 0;
}();

ON("Project_HasObject") { return find_object(c.self, "SimObject", c.a[0]) != nullptr; });
ON("Project_RemoveAndDeleteObject") {
  ObjPtr o = c.a[0].k == Value::OBJ && is_a(c.a[0].o->cls, "SimObject") ? c.a[0].o : find_object(c.self, "SimObject", c.a[0]);
  if (!o) fail("Project_RemoveAndDeleteObject: no such object");
  auto l = objects(c.self);
  l.erase(std::remove_if(l.begin(), l.end(), [&](const Value& v) { return v.o == o; }), l.end());
  c.self->set("~Objects", Value(l));
  return Value();
});
ON("Project_FindNextUniqueName") {
  std::string base = c.s(0), name = base;
  for (int n = 1; find_object(c.self, "SimObject", Value(name)); n++) name = base + std::to_string(n);
  return name;
});

// ---- files
static void write_value(std::ostream& out, const Value& v, bool whole = false);

static void write_text(std::ostream& out, const std::string& s) { out << s.size() << ' ' << s << '\n'; }

static void write_value(std::ostream& out, const Value& v, bool whole) {
  char number[64];
  switch (v.k) {
    case Value::INT: out << "I " << v.i << '\n'; break;
    case Value::BOOL: out << "B " << v.i << '\n'; break;
    case Value::DBL: snprintf(number, sizeof number, "%a", v.d), out << "D " << number << '\n'; break;
    case Value::STR: out << "S ", write_text(out, v.s); break;
    case Value::LIST:
      out << "L " << v.l.size() << '\n';
      for (auto& x : v.l) write_value(out, x);
      break;
    case Value::OBJ:
      if (entity(v.o) && !whole) {
        out << "R ", write_text(out, v.o->str("Id"));
        break;
      }
      out << "O " << v.o->cls << ' ', write_text(out, v.o->kind);
      out << v.o->props.size() << '\n';
      for (auto& p : v.o->props) {
        if (starts_with(p.second.first, "~")) {
          out << "K ", write_text(out, "~"), out << "N\n";
          continue;
        }
        out << "K ", write_text(out, p.second.first);
        write_value(out, p.second.second);
      }
      break;
    default: out << "N\n";
  }
}

static std::string read_text(std::istream& in) {
  size_t n = 0;
  in >> n;
  in.get();
  std::string s(n, '\0');
  in.read(&s[0], n);
  return s;
}

static Value read_value(std::istream& in) {
  std::string tag;
  if (!(in >> tag)) fail("the project file ends early");
  if (tag == "N") return Value();
  if (tag == "I") { long long i; in >> i; return Value(i); }
  if (tag == "B") { int i; in >> i; return Value(i != 0); }
  if (tag == "D") { std::string d; in >> d; return Value(std::strtod(d.c_str(), nullptr)); }
  if (tag == "S") return Value(read_text(in));
  if (tag == "R") {
    ObjPtr ref = make("~ref");
    ref->set("Id", read_text(in));
    return Value(ref);
  }
  if (tag == "L") {
    size_t n = 0;
    in >> n;
    std::vector<Value> l;
    for (size_t k = 0; k < n; k++) l.push_back(read_value(in));
    return Value(l);
  }
  if (tag == "O") {
    std::string cls;
    in >> cls;
    ObjPtr o = make(cls);
    o->kind = read_text(in);
    size_t n = 0;
    in >> n;
    for (size_t k = 0; k < n; k++) {
      std::string key;
      in >> key;
      std::string name = read_text(in);
      Value v = read_value(in);
      if (key != "K") fail("not a project file of this engine");
      if (name != "~") o->set(name, v);
    }
    return Value(o);
  }
  fail("not a project file of this engine");
}

static const char* HEADER = "MassMotion stand-in project 1";

ON("Project_Save") {
  std::ofstream out(c.s(0), std::ios::binary);
  if (!out) fail("Project_Save: cannot write " + c.s(0));
  out << HEADER << '\n';
  write_value(out, Value(c.self), true);
  auto l = objects(c.self);
  out << l.size() << '\n';
  for (auto& o : l) write_value(out, o, true);
  return Value();
});

// Puts back the project objects that the file names by id.
static void resolve_refs(Value& v, const std::map<std::string, ObjPtr>& by_id) {
  if (v.k == Value::OBJ && v.o->cls == "~ref") {
    auto it = by_id.find(v.o->str("Id"));
    v = it == by_id.end() ? Value() : Value(it->second);
  } else if (v.k == Value::OBJ && !entity(v.o)) {
    for (auto& p : v.o->props) resolve_refs(p.second.second, by_id);
  } else if (v.k == Value::LIST) {
    for (auto& x : v.l) resolve_refs(x, by_id);
  }
}

ON("Project_Open") {
  std::ifstream in(c.s(0), std::ios::binary);
  if (!in) fail("Project_Open: cannot open " + c.s(0));
  std::string header;
  std::getline(in, header);
  if (header != HEADER) fail("Project_Open: " + c.s(0) + " is not a project file of this engine");
  Value p = read_value(in);
  if (p.k != Value::OBJ || p.o->cls != "Project") fail("Project_Open: " + c.s(0) + " is not a project file of this engine");
  size_t n = 0;
  in >> n;
  std::vector<Value> l;
  std::map<std::string, ObjPtr> by_id;
  for (size_t k = 0; k < n; k++) {
    Value o = read_value(in);
    if (o.k != Value::OBJ) fail("Project_Open: " + c.s(0) + " is damaged");
    o.o->owner = p.o;
    by_id[o.o->str("Id")] = o.o;
    l.push_back(o);
  }
  for (auto& o : l)
    for (auto& prop : o.o->props) resolve_refs(prop.second.second, by_id);
  p.o->set("~Objects", Value(l));
  return current_project = p.o;
});

// A timetable keeps each file type's file name and text.
ON("Timetable_SetDataFromFile") {
  std::ifstream in(c.s(1), std::ios::binary);
  if (!in) fail("Timetable_SetDataFromFile: cannot open " + c.s(1));
  std::ostringstream text;
  text << in.rdbuf();
  c.self->set(key_of("FileName", c.a, 0, 1), c.s(1));
  c.self->set(key_of("Data", c.a, 0, 1), text.str());
  return Value();
});

ON("Project_GetAvatarPresets") {
  std::vector<std::string> files;
  std::string folder = singleton("Sdk")->str("AvatarsPath");
  if (DIR* d = opendir(folder.c_str())) {
    while (dirent* e = readdir(d))
      if (e->d_name[0] != '.') files.push_back(e->d_name);
    closedir(d);
  }
  std::sort(files.begin(), files.end());
  std::vector<Value> r;
  for (auto& f : files) {
    ObjPtr o = make("AvatarPreset");
    o->set("Name", f.substr(0, f.rfind('.')));
    o->set("Id", new_id());
    r.push_back(Value(o));
  }
  return Value(r);
});

// The objects' meshes as a Wavefront OBJ file.
ON("Project_ExportGeometry") {
  std::ofstream out(c.s(0));
  if (!out) fail("Project_ExportGeometry: cannot write " + c.s(0));
  size_t base = 1;
  for (auto& o : c.a[1].l) {
    ObjPtr g = o.o->obj("Geometry");
    if (!g) continue;
    auto p = geometry_points(g);
    auto f = geometry_faces(g);
    out << "o " << o.o->str("Name") << '\n';
    for (auto& v : p) out << "v " << v.x << ' ' << v.y << ' ' << v.z << '\n';
    for (size_t n = 0; n + 2 < f.size(); n += 3) out << "f " << base + f[n] << ' ' << base + f[n + 1] << ' ' << base + f[n + 2] << '\n';
    if (f.empty() && p.size() > 1) {
      out << 'l';
      for (size_t n = 0; n < p.size(); n++) out << ' ' << base + n;
      out << '\n';
    }
    base += p.size();
  }
  return Value();
});

// ---- scene objects move their geometry
ON("SceneObject_Translate") {
  c.self->set("Geometry", translated(c.self->obj("Geometry"), v3(c.arg(0))));
  return Value();
});
ON("SceneObject_ScaleAbout") {
  c.self->set("Geometry", scaled(c.self->obj("Geometry"), v3(c.arg(0)), c.d(1)));
  return Value();
});
ON("SceneObject_RotateAbout") {
  c.self->set("Geometry", rotated(c.self->obj("Geometry"), c.arg(0), c.d(1)));
  return Value();
});

// ---- groups: Items (a zone's base members are its items); weights by item
static Value set_members(const ObjPtr& group, const std::string& flag, bool on) {
  ObjPtr project = project_of(group);
  for (auto& id : group->list("Items"))
    if (ObjPtr o = project ? find_object(project, "SimObject", id) : nullptr) o->set(flag, on);
  return Value();
}

ON("Group_ShowItems") { return set_members(c.self, "Visible", true); });
ON("Group_HideItems") { return set_members(c.self, "Visible", false); });
ON("Group_EnableItems") { return set_members(c.self, "Enabled", true); });
ON("Group_DisableItems") { return set_members(c.self, "Enabled", false); });
ON("Zone_AddBaseMember Zone_AddBaseMembers Zone_GetBaseMembers Zone_HasBaseMember Zone_SetBaseMembers") {
  c.method.replace(c.method.find("BaseMember"), 10, "Item");
  return generic(c, c.self);
});

static double weight(const ObjPtr& group, const Value& id) {
  Value w = group->get("ItemWeight#" + id.str() + "|");
  return w.none() ? group->num("DefaultWeight", 1) : w.num();
}

ON("Collection_AddItemWithWeight") {
  c.method = "AddItem";
  generic(c, c.self);
  c.self->set("ItemWeight#" + c.a[0].str() + "|", c.a[1]);
  return Value();
});
ON("Collection_SetItemsWithWeights") {
  c.self->set("Items", c.a[0]);
  for (size_t n = 0; n < c.a[0].l.size() && n < c.a[1].l.size(); n++) c.self->set("ItemWeight#" + c.a[0].l[n].str() + "|", c.a[1].l[n]);
  c.self->set("Weighted", true);
  return Value();
});
ON("Collection_GetItemWeight") { return weight(c.self, c.a[0]); });
ON("Collection_GetItemWeights") {
  std::vector<Value> r;
  for (auto& id : c.self->list("Items")) r.push_back(Value(weight(c.self, id)));
  return Value(r);
});
ON("Collection_SetManualWeights") {
  c.self->set("DefaultWeight", c.a[0]);
  c.self->set("Weighted", true);
  return Value();
});
ON("Collection_SetAutomaticWeights") {
  c.self->set("Weighted", false);
  return Value();
});
ON("Collection_HasWeights") { return c.self->num("Weighted") != 0; });

// ---- selection: the ids of the selected objects
ON("Project_GetSelection") {
  if (!c.self->has("~Selection")) {
    ObjPtr s = make("Selection");
    s->owner = c.self;
    c.self->set("~Selection", Value(s));
  }
  return c.self->get("~Selection");
});

static std::vector<Value> selected(const ObjPtr& s) { return s->list("Ids"); }

static bool is_selected(const ObjPtr& s, const Value& id) {
  auto l = selected(s);
  return std::any_of(l.begin(), l.end(), [&](const Value& x) { return same(x, id); });
}

static void select(const ObjPtr& s, const Value& id, bool on) {
  auto l = selected(s);
  l.erase(std::remove_if(l.begin(), l.end(), [&](const Value& x) { return same(x, id); }), l.end());
  if (on) l.push_back(id);
  s->set("Ids", Value(l));
}

ON("Selection_Add") { return select(c.self, c.a[0], true), Value(); });
ON("Selection_Remove") { return select(c.self, c.a[0], false), Value(); });
ON("Selection_Toggle") { return select(c.self, c.a[0], !is_selected(c.self, c.a[0])), Value(); });
ON("Selection_SetObject") { return c.self->set("Ids", Value(std::vector<Value>{c.a[0]})), Value(); });
ON("Selection_SetObjects") { return c.self->set("Ids", c.a[0]), Value(); });
ON("Selection_Clear") { return c.self->set("Ids", Value(std::vector<Value>())), Value(); });
ON("Selection_IsSelected") { return is_selected(c.self, c.a[0]); });
ON("Selection_GetCount") { return (int)selected(c.self).size(); });
ON("Selection_IsEmpty") { return selected(c.self).empty(); });
ON("Selection_GetSelectedObjects") {
  std::vector<Value> r;
  ObjPtr project = project_of(c.self);
  for (auto& id : selected(c.self))
    if (ObjPtr o = project ? find_object(project, "SimObject", id) : nullptr) r.push_back(Value(o));
  return Value(r);
});

// ---- views: the renderer is not rebuilt; an image is blank, a movie a placeholder.
ON("View_CaptureImage") {
  int w = c.self->has("Width") ? (int)c.self->num("Width") : 640, h = c.self->has("Height") ? (int)c.self->num("Height") : 480;
  int row = (w * 3 + 3) & ~3;
  unsigned size = 54 + row * h;
  unsigned char header[54] = {'B', 'M'};
  auto put = [&](int at, unsigned v, int bytes) {
    for (int k = 0; k < bytes; k++) header[at + k] = (v >> (8 * k)) & 0xff;
  };
  put(2, size, 4), put(10, 54, 4), put(14, 40, 4), put(18, w, 4), put(22, h, 4), put(26, 1, 2), put(28, 24, 2), put(34, row * h, 4);
  std::ofstream out(c.s(0), std::ios::binary);
  if (!out) fail("View_CaptureImage: cannot write " + c.s(0));
  out.write((const char*)header, 54);
  std::string blank(row * h, '\xff');
  out.write(blank.data(), blank.size());
  return Value();
});
ON("View_RecordMovie") {
  std::ofstream out(c.s(0));
  if (!out) fail("View_RecordMovie: cannot write " + c.s(0));
  out << "placeholder movie of " << c.d(1) << " s: the engine stand-in does not render\n";
  return Value();
});

// ---- elevators: floors served on each side, and the capacity rule in force
ON("Elevator_SetTwoWayFloors") {
  for (const char* side : {"BallBoardingFloors", "BallAlightingFloors"}) c.self->set(side, c.a[0]);
  for (const char* side : {"BoxBoardingFloors", "BoxAlightingFloors"}) c.self->set(side, c.a[1]);
  return Value();
});

static Value floors(const ObjPtr& e, const std::string& side) {
  std::vector<Value> r;
  for (const char* use : {"BoardingFloors", "AlightingFloors"})
    for (auto& id : e->list(side + use))
      if (std::none_of(r.begin(), r.end(), [&](const Value& x) { return same(x, id); })) r.push_back(id);
  return Value(r);
}

ON("Elevator_GetBallFloors") { return floors(c.self, "Ball"); });
ON("Elevator_GetBoxFloors") { return floors(c.self, "Box"); });
ON("Elevator_AreAllFloorsTwoWay") {
  return same(c.self->get("BallBoardingFloors"), c.self->get("BallAlightingFloors")) && same(c.self->get("BoxBoardingFloors"), c.self->get("BoxAlightingFloors"));
});
ON("Elevator_SetCapacityByAgentCount") {
  c.self->set("CapacityByAgentCount", c.a[0]);
  c.self->set("CapacityType", enum_value("ElevatorCapacityType", "AGENT_COUNT"));
  return Value();
});
ON("Elevator_SetCapacityByAutoArea") {
  c.self->set("AgentRadiusForAreaCapacity", c.a[0]);
  c.self->set("CapacityType", enum_value("ElevatorCapacityType", "AUTO_AREA"));
  return Value();
});
ON("Elevator_SetCapacityByCustomArea") {
  c.self->set("CapacityCustomArea", c.a[0]);
  c.self->set("AgentRadiusForAreaCapacity", c.a[1]);
  c.self->set("CapacityType", enum_value("ElevatorCapacityType", "CUSTOM_AREA"));
  return Value();
});

// ---- population sources: a table keeps IdValuePairs; an OD matrix keeps Origins,
// Destinations and PopulationData, a row of destinations for each origin.
ON("CountPopulationSource_GetTotalPopulationCount") { return c.self->like("PopulationCount", 0); });
ON("CountPerOriginPopulationSource_GetTotalPopulationCount CountPerDestinationPopulationSource_GetTotalPopulationCount") {
  std::string side = starts_with(c.cls, "CountPerOrigin") ? "Origin" : "Destination";
  return c.self->num("PopulationCountPer" + side) * c.self->list(side + "s").size();
});

static std::vector<Value> table(const Call& c) { return c.self->list(std::string(starts_with(c.cls, "Origin") ? "Origins" : "Destinations") + "AndPopulations"); }

ON("OriginTablePopulationSource_GetOrigins DestinationTablePopulationSource_GetDestinations") {
  std::vector<Value> ids;
  for (auto& pair : table(c)) ids.push_back(pair.o->get("Id"));
  return Value(ids);
});
ON("OriginTablePopulationSource_GetTotalPopulationCount DestinationTablePopulationSource_GetTotalPopulationCount") {
  double total = 0;
  for (auto& pair : table(c)) total += pair.o->num("Value");
  return total;
});

static long long position(const std::vector<Value>& l, const Value& v) {
  return std::find_if(l.begin(), l.end(), [&](const Value& x) { return same(x, v); }) - l.begin();
}

static Value set_od_entries(const ObjPtr& source, const std::vector<Value>& entries) {
  std::vector<Value> origins, destinations;
  for (auto& e : entries) {
    if (position(origins, e.o->get("Origin")) == (long long)origins.size()) origins.push_back(e.o->get("Origin"));
    if (position(destinations, e.o->get("Destination")) == (long long)destinations.size()) destinations.push_back(e.o->get("Destination"));
  }
  std::vector<Value> data(origins.size() * destinations.size(), Value(0.0));
  for (auto& e : entries) data[position(origins, e.o->get("Origin")) * destinations.size() + position(destinations, e.o->get("Destination"))] = e.o->get("Population");
  source->set("Origins", Value(origins));
  source->set("Destinations", Value(destinations));
  source->set("PopulationData", Value(data));
  return source;
}

ON("new_ODMatrixPopulationSource__SWIG_2") { return set_od_entries(make(c.cls), c.a[0].l); });
ON("ODMatrixPopulationSource_GetTotalPopulationCount") {
  double total = 0;
  for (auto& x : c.self->list("PopulationData")) total += x.num();
  return total;
});
ON("ODMatrixPopulationSource_GetPopulationForOD") {
  auto origins = c.self->list("Origins"), destinations = c.self->list("Destinations");
  long long o = position(origins, c.a[0]), d = position(destinations, c.a[1]);
  if (o == (long long)origins.size() || d == (long long)destinations.size()) return 0.0;
  return element(c.self->list("PopulationData"), o * destinations.size() + d);
});

// ---- agent logic
// A scheduled range keeps its intervals' offsets and durations side by side.
static const char* OFFSETS = "IntervalOffsetsInSeconds";
static const char* DURATIONS = "IntervalDurationsInSeconds";
ON("ScheduledTriggerRange_AddInterval") {
  for (int n : {0, 1}) {
    auto l = c.self->list(n ? DURATIONS : OFFSETS);
    l.push_back(c.a[n]);
    c.self->set(n ? DURATIONS : OFFSETS, Value(l));
  }
  return Value();
});
ON("ScheduledTriggerRange_ClearIntervals") { return c.self->erase(OFFSETS), c.self->erase(DURATIONS), Value(); });
ON("ScheduledTriggerRange_GetIntervalCount") { return (int)c.self->list(OFFSETS).size(); });
ON("ScheduledTriggerRange_GetIntervalOffsetInSeconds") { return element(c.self->list(OFFSETS), c.i(0)); });
ON("ScheduledTriggerRange_GetIntervalDurationInSeconds") { return element(c.self->list(DURATIONS), c.i(0)); });

// A do-until action waits when its do action ends early if it keeps a wait style.
ON("*_SetWaitIfDoActionDoneEarly") { return c.self->set("WaitStyle", c.a[0]), Value(); });
ON("*_IsWaitIfDoActionDoneEarly") { return c.self->obj("WaitStyle") != nullptr; });
ON("*_ClearWaitIfDoActionDoneEarly") { return c.self->erase("WaitStyle"), Value(); });

// A time given in seconds is an absolute time reference, as TimeReference.Absolute makes.
ON("AbsoluteTimeTrigger_GetTimeReference TimeTest_GetTimeReference ClockInRangeTrigger_GetTimeReference") {
  if (c.self->obj("TimeReference")) return c.self->get("TimeReference");
  ObjPtr r = make("TimeReference");
  r->kind = "Absolute";
  r->set("TimeInSeconds", c.self->like("AbsoluteTimeInSeconds", 0));
  return r;
});

// A trip from an entry object to an exit object has those two nodes.
ON("new_Trip__SWIG_1") {
  Value trip = construct(c.cls, c);
  trip.o->set("NodeGlobalIds", Value(std::vector<Value>{c.a[0], c.a[1]}));
  return trip;
});
