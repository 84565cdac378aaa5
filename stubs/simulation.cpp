// Stand-in for the native engine: simulation runs, the results database and analysis queries.
// There is no crowd model: agents stay where they were made or moved to. What is answered is
// computed from what the caller requested and did, and recorded frame by frame in the run's
// database file, a plain text format of the stand-in's own.
#include "engine.h"

#include <algorithm>
#include <cstdio>
#include <fstream>
#include <sstream>

static const char* RESULTS_HEADER = "MassMotion stand-in results 1";

struct SimState {
  ObjPtr project, run;
  std::string database;
  int frame = 0;
  bool stopped = false;
  int next_id = 1;
  std::vector<ObjPtr> agents, pending;
  ObjPtr summary = make("FrameSummary");
  std::map<std::string, Value> last_floor;
  std::map<std::string, double> tallies;
  std::map<std::string, bool> gates;  // "Gate#id|direction" -> open
};

static SimState& state(const ObjPtr& sim) { return *std::static_pointer_cast<SimState>(sim->data); }

static SimState& state_of_agent(const ObjPtr& agent) {
  ObjPtr sim = agent->owner.lock();
  if (!sim) fail("the agent's simulation is gone");
  return state(sim);
}

static double frame_length(const SimState& s) { return 1.0 / s.project->num("FrameRate", 1); }

static void append(const ObjPtr& o, const std::string& list, const Value& v) {
  auto l = o->list(list);
  l.push_back(v);
  o->set(list, Value(l));
}

// ---- runs
static Value start(const ObjPtr& project, const ObjPtr& run, const ObjPtr& options) {
  ObjPtr sim = make("Simulation");
  auto s = std::make_shared<SimState>();
  s->project = project, s->run = run;
  s->database = run->str("DatabaseFileName");
  sim->data = s;
  sim->set("Options", options ? Value(options) : Value(make("SimulationOptions")));
  if (!s->database.empty()) {
    std::ofstream out(s->database);
    if (!out) fail("Simulation_Create: cannot write " + s->database);
    out << RESULTS_HEADER << "\nframe-rate " << project->num("FrameRate", 1) << '\n';
    run->set("Connected", true);
  }
  return sim;
}

ON("Simulation_Create__SWIG_0 Simulation_Create__SWIG_1") {
  ObjPtr run = find_object(c.arg(0), "SimulationRun", c.a[1]);
  if (!run) fail("Simulation_Create: the project has no simulation run " + c.s(1));
  return start(c.arg(0), run, c.a.size() > 2 ? c.arg(2) : nullptr);
});
ON("Simulation_Create__SWIG_2 Simulation_Create__SWIG_3") {
  ObjPtr run = add_object(c.arg(0), "SimulationRun", c.s(1));
  run->set("DatabaseFileName", c.a[2]);
  return start(c.arg(0), run, c.a.size() > 3 ? c.arg(3) : nullptr);
});
ON("Simulation_IsValid") { return true; });
ON("Simulation_GetIssues") { return Value(std::vector<Value>()); });
ON("Simulation_GetFrameRate") { return state(c.self).project->num("FrameRate", 1); });
ON("Simulation_GetFrameLength") { return frame_length(state(c.self)); });
ON("Simulation_GetCurrentFrame") { return state(c.self).frame; });
ON("Simulation_Stop") { return state(c.self).stopped = true, Value(); });
ON("Simulation_IsDone") {
  SimState& s = state(c.self);
  return s.stopped || s.frame * frame_length(s) >= s.project->num("DurationInSeconds") - 1e-9;
});
ON("Simulation_GetClock") {
  SimState& s = state(c.self);
  double seconds = s.project->num("StartTimeInSeconds") + s.frame * frame_length(s);
  int t = (int)seconds;
  char text[32];
  snprintf(text, sizeof text, "%02d:%02d:%02d", t / 3600, t / 60 % 60, t % 60);
  ObjPtr clock = make("Clock");
  clock->set("CurrentFrame", s.frame);
  clock->set("CurrentSecond", seconds);
  clock->set("CurrentSecondAsInt", t);
  clock->set("CurrentTimeString", std::string(text));
  return clock;
});

// ---- agents
// The smallest walkable object whose geometry holds the point.
static Value object_at(const SimState& s, const V3& p) {
  Value best;
  double area = 1e300;
  for (auto& o : objects(s.project)) {
    ObjPtr g = o.o->obj("Geometry");
    if (!g || !is_a(o.o->cls, "WalkableObject")) continue;
    V3 lo, hi;
    bounds(geometry_points(g), lo, hi);
    double a = (hi.x - lo.x) * (hi.z - lo.z);
    if (p.x >= lo.x && p.x <= hi.x && p.z >= lo.z && p.z <= hi.z && p.y >= lo.y - 1 && p.y <= hi.y + 2.5 && a < area) best = o.o->get("Id"), area = a;
  }
  return best;
}

static V3 centre(const ObjPtr& o) {
  auto p = geometry_points(o->obj("Geometry"));
  V3 lo, hi;
  bounds(p, lo, hi);
  return p.empty() ? V3() : (lo + hi) * 0.5;
}

static Value request(const ObjPtr& sim, const ObjPtr& start, const ObjPtr& req) {
  SimState& s = state(sim);
  ObjPtr agent = make("Agent");
  agent->owner = sim;
  agent->set("Id", s.next_id++);
  agent->set("StartObjectId", start->get("Id"));
  agent->set("Position", req && req->has("Position") ? req->get("Position") : Value(vec3(centre(start))));
  Value floor = object_at(s, v3(agent->obj("Position")));
  agent->set("CurrentFloorId", floor.none() ? start->get("Id") : floor);
  agent->set("Velocity", Value(vec3(V3())));
  for (const char* p : {"Heading", "Color"})
    if (req && req->has(p)) agent->set(p, req->get(p));
  if (req && req->has("Profile")) agent->set("ProfileId", req->get("Profile"));
  if (req && req->has("Goal")) agent->set("CurrentGoalId", req->get("Goal")), agent->set("InitialGoalId", req->get("Goal"));
  s.pending.push_back(agent);
  return agent;
}

ON("Simulation_RequestNewAgent__SWIG_0") {
  ObjPtr start = find_object(state(c.self).project, "NetworkObject", c.a[0]);
  if (!start) fail("Simulation_RequestNewAgent: no network object " + c.s(0));
  return request(c.self, start, nullptr);
});
ON("Simulation_RequestNewAgent__SWIG_1") {
  ObjPtr start = find_object(state(c.self).project, "NetworkObject", c.arg(0)->get("NetworkObjectGlobalId"));
  if (!start) fail("Simulation_RequestNewAgent: the request names no network object");
  return request(c.self, start, c.arg(0));
});

static Value create_agents(SimState& s) {
  std::vector<Value> created;
  for (auto& a : s.pending) {
    s.agents.push_back(a);
    created.push_back(Value(a));
    append(s.summary, "CreatedAgents", Value(a));
  }
  s.pending.clear();
  return Value(created);
}

ON("Simulation_CreateAgents") { return create_agents(state(c.self)); });
ON("Simulation_ChooseAgentTargets") { return Value(); });

static void record(SimState& s) {
  if (s.database.empty()) return;
  std::ofstream out(s.database, std::ios::app);
  out << "frame " << s.frame << ' ' << s.agents.size() << '\n';
  char line[256];
  for (auto& a : s.agents) {
    V3 p = v3(a->obj("Position"));
    snprintf(line, sizeof line, "%d %.17g %.17g %.17g %.17g %.17g ", (int)a->num("Id"), p.x, p.y, p.z, v3(a->obj("Velocity")).len(), a->num("Heading"));
    std::string floor = a->has("CurrentFloorId") ? a->str("CurrentFloorId") : "-";
    out << line << floor << ' ' << a->list("TokenIds").size();
    for (auto& t : a->list("TokenIds")) out << ' ' << t.str();
    out << '\n';
  }
}

// Ends the frame: agents that were told to exit leave, moves between objects are noted, the
// frame is recorded, and its summary is handed over.
static Value move_agents(SimState& s) {
  for (auto it = s.agents.begin(); it != s.agents.end();) {
    ObjPtr a = *it;
    if (!a->has("~Exit")) {
      ++it;
      continue;
    }
    a->set(a->str("~Exit") == "error" ? "ExitedWithError" : "ExitedWithSuccess", true);
    a->set("~Removed", true);
    append(s.summary, "DeletedAgents", Value(a));
    it = s.agents.erase(it);
  }
  for (auto& a : s.agents) {
    Value floor = a->get("CurrentFloorId"), &last = s.last_floor[a->str("Id")];
    if (!last.none() && !same(last, floor)) append(s.summary, "~Exited", Value(std::vector<Value>{Value(a), last}));
    if (last.none() || !same(last, floor)) append(s.summary, "~Entered", Value(std::vector<Value>{Value(a), floor}));
    last = floor;
  }
  record(s);
  s.frame++;
  ObjPtr summary = s.summary;
  s.summary = make("FrameSummary");
  return summary;
}

ON("Simulation_MoveAgents") { return move_agents(state(c.self)); });
ON("Simulation_Step") {
  create_agents(state(c.self));
  return move_agents(state(c.self));
});

static Value agents_of(const std::vector<Value>& events, const Value& id) {
  std::vector<Value> r;
  for (auto& e : events)
    if (same(e.l[1], id)) r.push_back(e.l[0]);
  return Value(r);
}

ON("FrameSummary_GetAgentsThatEntered") { return agents_of(c.self->list("~Entered"), c.a[0]); });
ON("FrameSummary_GetAgentsThatExited") { return agents_of(c.self->list("~Exited"), c.a[0]); });
ON("FrameSummary_GetAgentsThatReceived") { return agents_of(c.self->list("~Received"), c.a[0]); });
ON("FrameSummary_GetAgentsThatLost") { return agents_of(c.self->list("~Lost"), c.a[0]); });

static Value agents_where(const ObjPtr& sim, const std::function<bool(const ObjPtr&)>& keep) {
  std::vector<Value> r;
  for (auto& a : state(sim).agents)
    if (keep(a)) r.push_back(Value(a));
  return Value(r);
}

ON("Simulation_GetAgent") {
  for (auto& a : state(c.self).agents)
    if (a->num("Id") == c.i(0)) return a;
  return Value();
});
ON("Simulation_GetAllAgents") { return agents_where(c.self, [](const ObjPtr&) { return true; }); });
ON("Simulation_GetAgentsInBox") {
  V3 lo = v3(c.arg(0)->obj("Min")), hi = v3(c.arg(0)->obj("Max"));
  return agents_where(c.self, [&](const ObjPtr& a) {
    V3 p = v3(a->obj("Position"));
    return p.x >= lo.x && p.x <= hi.x && p.y >= lo.y && p.y <= hi.y && p.z >= lo.z && p.z <= hi.z;
  });
});
ON("Simulation_GetAgentsNearPoint") {
  V3 q = v3(c.arg(0));
  return agents_where(c.self, [&](const ObjPtr& a) {
    V3 p = v3(a->obj("Position"));
    return std::hypot(p.x - q.x, p.z - q.z) <= c.d(1) && std::fabs(p.y - q.y) <= c.d(2);
  });
});
ON("Simulation_GetAgentsOn") { return agents_where(c.self, [&](const ObjPtr& a) { return same(a->get("CurrentFloorId"), c.a[0]); }); });
ON("Simulation_GetPopulation") { return (int)agents_where(c.self, [&](const ObjPtr& a) { return same(a->get("CurrentFloorId"), c.a[0]); }).l.size(); });

ON("Agent_MoveTo") {
  c.self->set("Position", c.a[0]);
  if (c.a.size() > 1) c.self->set("Velocity", c.a[1]);
  if (c.a.size() > 2) c.self->set("Heading", c.a[2]);
  Value floor = object_at(state_of_agent(c.self), v3(c.arg(0)));
  if (!floor.none()) c.self->set("CurrentFloorId", floor);
  return Value();
});
ON("Agent_GetSpeed") { return v3(c.self->obj("Velocity")).len(); });
ON("Agent_Exists") { return !c.self->has("~Removed"); });
ON("Agent_ExitSimulation") { return c.self->set("~Exit", "success"), Value(); });
ON("Agent_ExitSimulationWithError") { return c.self->set("~Exit", "error"), c.self->set("ErrorMessage", c.a[0]), Value(); });
ON("Agent_GiveToken") {
  auto l = c.self->list("TokenIds");
  if (std::none_of(l.begin(), l.end(), [&](const Value& t) { return same(t, c.a[0]); })) {
    append(c.self, "TokenIds", c.a[0]);
    append(state_of_agent(c.self).summary, "~Received", Value(std::vector<Value>{Value(c.self), c.a[0]}));
  }
  return Value();
});
ON("Agent_RemoveToken") {
  auto l = c.self->list("TokenIds");
  auto it = std::find_if(l.begin(), l.end(), [&](const Value& t) { return same(t, c.a[0]); });
  if (it != l.end()) {
    l.erase(it);
    c.self->set("TokenIds", Value(l));
    append(state_of_agent(c.self).summary, "~Lost", Value(std::vector<Value>{Value(c.self), c.a[0]}));
  }
  return Value();
});

// ---- gates and servers: open, closed, or neither once reset; tallies by object
static Value gate_set(Call& c, const std::string& what, int open) {
  SimState& s = state(c.self);
  std::string key = what + "#" + c.s(0) + "|";
  std::string which = key + (c.a.size() > 1 ? c.s(1) : "all");
  if (open >= 0) s.gates[which] = open;
  else if (c.a.size() > 1) s.gates.erase(which);
  else
    for (auto it = s.gates.begin(); it != s.gates.end();) it = starts_with(it->first, key) ? s.gates.erase(it) : ++it;
  return Value();
}

static Value gate_is(Call& c, const std::string& what, bool open) {
  SimState& s = state(c.self);
  std::string key = what + "#" + c.s(0) + "|";
  auto it = s.gates.find(key + (c.a.size() > 1 ? c.s(1) : "all"));
  if (it == s.gates.end() && c.a.size() > 1) it = s.gates.find(key + "all");
  return it != s.gates.end() && it->second == open;
}

ON("Simulation_OpenGate") { return gate_set(c, "Gate", 1); });
ON("Simulation_CloseGate") { return gate_set(c, "Gate", 0); });
ON("Simulation_ResetGate") { return gate_set(c, "Gate", -1); });
ON("Simulation_IsGateOpenToAll") { return gate_is(c, "Gate", true); });
ON("Simulation_IsGateClosedToAll") { return gate_is(c, "Gate", false); });
ON("Simulation_OpenServerEntrance") { return gate_set(c, "Entrance", 1); });
ON("Simulation_CloseServerEntrance") { return gate_set(c, "Entrance", 0); });
ON("Simulation_ResetServerEntrance") { return gate_set(c, "Entrance", -1); });
ON("Simulation_IsServerEntranceOpenToAll") { return gate_is(c, "Entrance", true); });
ON("Simulation_IsServerEntranceClosedToAll") { return gate_is(c, "Entrance", false); });
ON("Simulation_OpenServerExit") { return gate_set(c, "Exit", 1); });
ON("Simulation_CloseServerExit") { return gate_set(c, "Exit", 0); });
ON("Simulation_ResetServerExit") { return gate_set(c, "Exit", -1); });
ON("Simulation_IsServerExitOpenToAll") { return gate_is(c, "Exit", true); });
ON("Simulation_IsServerExitClosedToAll") { return gate_is(c, "Exit", false); });

ON("Simulation_GetTallyValue") { return state(c.self).tallies[c.s(0)]; });
ON("Simulation_AddToTallyValue") { return state(c.self).tallies[c.s(0)] += c.d(1), Value(); });
ON("Simulation_ResetTallyValue") { return state(c.self).tallies.erase(c.s(0)), Value(); });

// ---- elevator cars: one per elevator and simulation, with a stop for each floor it serves
static ObjPtr stop(const ObjPtr& floor) {
  ObjPtr o = make("ElevatorStop");
  o->set("Floor", floor->get("Id"));
  o->set("String", floor->get("Name"));
  return o;
}

ON("Simulation_GetElevatorCar") {
  SimState& s = state(c.self);
  ObjPtr elevator = find_object(s.project, "Elevator", c.a[0]);
  if (!elevator) return Value();
  std::string key = "~Car#" + elevator->str("Id");
  if (c.self->has(key)) return c.self->get(key);
  ObjPtr car = make("ElevatorCar");
  car->owner = c.self;
  car->set("Id", elevator->get("Id"));
  std::vector<Value> stops;
  for (const char* side : {"BallBoardingFloors", "BallAlightingFloors", "BoxBoardingFloors", "BoxAlightingFloors"})
    for (auto& id : elevator->list(side))
      if (ObjPtr floor = find_object(s.project, "SimObject", id))
        if (std::none_of(stops.begin(), stops.end(), [&](const Value& x) { return same(x.o->get("Floor"), id); })) stops.push_back(Value(stop(floor)));
  car->set("AllStops", Value(stops));
  car->set("Controller", Value(make("ElevatorController")));
  c.self->set(key, Value(car));
  return car;
});

static ObjPtr stop_for(const ObjPtr& car, const Value& floor) {
  for (auto& x : car->list("AllStops"))
    if (same(x.o->get("Floor"), floor) || x.o->str("String") == floor.str()) return x.o;
  return nullptr;
}

ON("ElevatorCar_GetStopForFloor") { return stop_for(c.self, c.a[0]); });
ON("ElevatorCar_HasStopForFloor") { return stop_for(c.self, c.a[0]) != nullptr; });
ON("ElevatorCar_HasStop") {
  auto l = c.self->list("AllStops");
  return std::any_of(l.begin(), l.end(), [&](const Value& x) { return same(x, c.a[0]); });
});
ON("ElevatorCar_GetFloorForStop") { return c.arg(0)->get("Floor"); });
ON("ElevatorCar_GetStopName") { return c.arg(0)->get("String"); });
ON("ElevatorStop_IsValid") { return c.self->has("Floor"); });
ON("ElevatorStop_SetInvalid") { return c.self->erase("Floor"), Value(); });

// ---- the results database: every recorded frame, read back from the run's file
struct Record {
  int id;
  V3 position;
  double speed, heading;
  std::string floor;
  std::vector<std::string> tokens;
};

struct Results {
  double frame_rate = 1;
  std::map<int, std::vector<Record>> frames;
};

static std::shared_ptr<Results> read_results(const std::string& file) {
  std::ifstream in(file);
  if (!in) fail("cannot open the results database " + file);
  std::string line, word;
  std::getline(in, line);
  if (line != RESULTS_HEADER) fail(file + " is not a results database of this engine");
  auto r = std::make_shared<Results>();
  in >> word >> r->frame_rate;
  int frame;
  size_t n;
  while (in >> word >> frame >> n) {
    auto& records = r->frames[frame];
    for (size_t k = 0; k < n; k++) {
      Record a;
      size_t tokens;
      in >> a.id >> a.position.x >> a.position.y >> a.position.z >> a.speed >> a.heading >> a.floor >> tokens;
      a.tokens.resize(tokens);
      for (auto& t : a.tokens) in >> t;
      records.push_back(a);
    }
  }
  return r;
}

static Results& results(const ObjPtr& db) { return *std::static_pointer_cast<Results>(db->data); }

static const Record* find_record(const Results& r, int agent, int frame) {
  auto f = r.frames.find(frame);
  if (f == r.frames.end()) return nullptr;
  for (auto& a : f->second)
    if (a.id == agent) return &a;
  return nullptr;
}

static std::map<int, std::pair<int, int>> agent_frames(const Results& r) {
  std::map<int, std::pair<int, int>> m;
  for (auto& f : r.frames)
    for (auto& a : f.second) {
      auto it = m.find(a.id);
      if (it == m.end()) m[a.id] = {f.first, f.first};
      else it->second.second = f.first;
    }
  return m;
}

static Value id_value(const std::string& guid) {
  if (guid == "-") return Value();
  ObjPtr o = make("GlobalId");
  o->set("Guid", guid);
  return o;
}

// Whether a recorded agent passes a filter; the stand-in reads tokens and the set operators.
static bool passes(const ObjPtr& f, const Record& a) {
  if (!f) return true;
  int type = type_id(f, "AgentFilterTypeId");
  auto children = f->list("ChildFilters");
  auto each = [&](bool all) {
    for (auto& x : children)
      if (passes(x.o, a) != all) return !all;
    return all;
  };
  if (type == enum_value("AgentFilterTypeId", "HOLDING_TOKEN")) {
    std::string token = f->str("TokenId");
    return std::find(a.tokens.begin(), a.tokens.end(), token) != a.tokens.end();
  }
  if (type == enum_value("AgentFilterTypeId", "NOT")) return children.empty() || !passes(children[0].o, a);
  if (type == enum_value("AgentFilterTypeId", "ALL_OF")) return each(true);
  if (type == enum_value("AgentFilterTypeId", "ANY_OF")) return !each(false);
  if (type == enum_value("AgentFilterTypeId", "NONE_OF")) return each(false);
  return true;
}

static std::vector<Value> on_floor(const ObjPtr& db, const Call& c) {
  std::vector<Value> r;
  auto f = results(db).frames.find(c.i(1));
  if (f != results(db).frames.end())
    for (auto& a : f->second)
      if (a.floor == c.s(0) && passes(c.a.size() > 2 ? c.arg(2) : nullptr, a)) r.push_back(Value(a.id));
  return r;
}

ON("Database_Open") {
  ObjPtr db = make("Database");
  db->data = read_results(c.s(0));
  return db;
});
ON("Database_Close") { return Value(); });
ON("Database_GetFrameRate") { return (int)results(c.self).frame_rate; });
ON("Database_GetFrameLength") { return 1.0 / results(c.self).frame_rate; });
ON("Database_GetFirstFrame") { return results(c.self).frames.empty() ? 0 : results(c.self).frames.begin()->first; });
ON("Database_GetLastFrame") { return results(c.self).frames.empty() ? 0 : results(c.self).frames.rbegin()->first; });
ON("Database_GetAgentCount") { return (int)agent_frames(results(c.self)).size(); });
ON("Database_GetAllAgents") {
  std::vector<Value> r;
  for (auto& a : agent_frames(results(c.self))) r.push_back(Value(a.first));
  return Value(r);
});
ON("Database_HasAgent") { return agent_frames(results(c.self)).count(c.i(0)) > 0; });
static std::pair<int, int> span(const ObjPtr& db, int agent) {
  auto m = agent_frames(results(db));
  if (!m.count(agent)) fail("the results database has no agent " + std::to_string(agent));
  return m[agent];
}
ON("Database_GetAgentFirstFrame") { return span(c.self, c.i(0)).first; });
ON("Database_GetAgentLastFrame") { return span(c.self, c.i(0)).second; });
ON("Database_GetAgentCurrentFloor") {
  const Record* a = find_record(results(c.self), c.i(0), c.i(1));
  return a ? id_value(a->floor) : Value();
});
ON("Database_GetAgentTokens") {
  std::vector<Value> r;
  if (const Record* a = find_record(results(c.self), c.i(0), c.i(1)))
    for (auto& t : a->tokens) r.push_back(id_value(t));
  return Value(r);
});
ON("Database_GetFloorPopulation") { return (int)on_floor(c.self, c).size(); });
ON("Database_GetAgentsOnFloor") { return Value(on_floor(c.self, c)); });
ON("Database_GetFrameData") {
  Results& r = results(c.self);
  int frame = c.e.kinds[0] == 'd' ? (int)std::lround(c.d(0) * r.frame_rate) : c.i(0);
  std::vector<Value> l;
  auto f = r.frames.find(frame);
  if (f != r.frames.end())
    for (auto& a : f->second) {
      ObjPtr d = make("AgentData");
      d->set("AgentId", a.id);
      d->set("Position", Value(vec3(a.position)));
      d->set("Speed", a.speed);
      d->set("Heading", a.heading);
      l.push_back(Value(d));
    }
  return Value(l);
});

ON("SimulationRun_Connect") {
  try {
    read_results(c.s(0));
  } catch (const std::exception&) {
    return false;
  }
  c.self->set("DatabaseFileName", c.a[0]);
  c.self->set("Connected", true);
  return true;
});
ON("SimulationRun_Disconnect") { return c.self->set("Connected", false), Value(); });

// ---- analysis: a query reads the results database of its simulation run
static std::shared_ptr<Results> run_results(const ObjPtr& query) {
  ObjPtr project = query->owner.lock();
  ObjPtr run = project ? find_object(project, "SimulationRun", query->get("SimulationRunId")) : nullptr;
  if (!run || run->str("DatabaseFileName").empty()) fail(query->str("Name") + ": its simulation run has no results database");
  return read_results(run->str("DatabaseFileName"));
}

// The frames between the query's start and end times, or all of them.
static std::vector<int> frames_of(const ObjPtr& query, const Results& r) {
  std::vector<int> l;
  ObjPtr range = query->obj("TimeRange");
  for (auto& f : r.frames) {
    double t = f.first / r.frame_rate;
    if (!range || (t >= range->num("StartTimeInSeconds") - 1e-9 && t <= range->num("EndTimeInSeconds") + 1e-9)) l.push_back(f.first);
  }
  return l;
}

static std::string csv(const std::string& s) {
  if (s.find_first_of(",\"\n") == std::string::npos) return s;
  std::string r = "\"";
  for (char ch : s) r += ch == '"' ? std::string("\"\"") : std::string(1, ch);
  return r + "\"";
}

static std::string number(double d) {
  std::ostringstream out;
  out << d;
  return out.str();
}

ON("TableQuery_Evaluate") {
  auto r = run_results(c.self);
  ObjPtr table = make("Table");
  table->set("ColumnLabels", Value(std::vector<Value>{Value("Entry time (s)"), Value("Exit time (s)")}));
  std::vector<Value> rows, cells;
  for (auto& a : agent_frames(*r)) {
    rows.push_back(Value(std::to_string(a.first)));
    cells.push_back(Value(std::vector<Value>{Value(a.second.first / r->frame_rate), Value(a.second.second / r->frame_rate)}));
  }
  table->set("RowLabels", Value(rows));
  table->set("Cells", Value(cells));
  return table;
});

static Value cell(const Call& c) {
  auto rows = c.self->list("Cells");
  if (c.i(0) < 0 || c.i(0) >= (int)rows.size() || c.i(1) < 0 || c.i(1) >= (int)rows[c.i(0)].l.size()) fail("no cell at row " + c.s(0) + ", column " + c.s(1));
  return rows[c.i(0)].l[c.i(1)];
}

static Value label(const ObjPtr& o, const std::string& list, int n) {
  auto l = o->list(list);
  if (n < 0 || n >= (int)l.size()) fail("index " + std::to_string(n) + " is out of range");
  return l[n];
}

ON("Table_IsValid") { return c.self->has("Cells"); });
ON("Table_GetRowCount") { return (int)c.self->list("RowLabels").size(); });
ON("Table_GetColumnCount") { return (int)c.self->list("ColumnLabels").size(); });
ON("Table_GetRowLabel") { return label(c.self, "RowLabels", c.i(0)); });
ON("Table_GetColumnLabel") { return label(c.self, "ColumnLabels", c.i(0)); });
ON("Table_GetDoubleValue Table_GetIntValue") { return cell(c).num(); });
ON("Table_GetStringValue") { return number(cell(c).num()); });
ON("Table_ExportCsv") {
  std::ofstream out(c.s(0));
  if (!out) fail("Table_ExportCsv: cannot write " + c.s(0));
  for (auto& l : c.self->list("ColumnLabels")) out << ',' << csv(l.str());
  out << '\n';
  auto rows = c.self->list("RowLabels"), cells = c.self->list("Cells");
  for (size_t n = 0; n < rows.size(); n++) {
    out << csv(rows[n].str());
    for (auto& v : cells[n].l) out << ',' << number(v.num());
    out << '\n';
  }
  return Value();
});

// A graph of the number of agents in the simulation at each frame time.
ON("GraphQuery_Evaluate") {
  auto r = run_results(c.self);
  auto frames = frames_of(c.self, *r);
  ObjPtr graph = make("Graph");
  graph->set("Title", c.self->has("Title") ? c.self->get("Title") : c.self->get("Name"));
  graph->set("XLabel", c.self->has("HorizontalLabel") ? c.self->get("HorizontalLabel") : Value("Time (s)"));
  graph->set("YLabel", c.self->has("VerticalLabel") ? c.self->get("VerticalLabel") : Value("Agents"));
  graph->set("StartTimeInSeconds", frames.empty() ? 0 : (int)(frames.front() / r->frame_rate));
  graph->set("EndTimeInSeconds", frames.empty() ? 0 : (int)std::ceil(frames.back() / r->frame_rate));
  ObjPtr series = make("Series");
  series->set("Name", "Agents in the simulation");
  std::vector<Value> values;
  for (int f : frames) {
    ObjPtr p = make("Vec2d");
    p->set("X", f / r->frame_rate);
    p->set("Z", (double)r->frames[f].size());
    values.push_back(Value(p));
  }
  series->set("Values", Value(values));
  graph->set("Series", Value(std::vector<Value>{Value(series)}));
  return graph;
});
ON("Graph_ExportCsv") {
  std::ofstream out(c.s(0));
  if (!out) fail("Graph_ExportCsv: cannot write " + c.s(0));
  auto series = c.self->list("Series");
  out << csv(c.self->str("XLabel"));
  for (auto& s : series) out << ',' << csv(s.o->str("Name"));
  out << '\n';
  for (size_t n = 0; !series.empty() && n < series[0].o->list("Values").size(); n++) {
    out << number(series[0].o->list("Values")[n].o->num("X"));
    for (auto& s : series) out << ',' << number(s.o->list("Values")[n].o->num("Z"));
    out << '\n';
  }
  return Value();
});

// One map a walkable object: 1 m pixels over its bounding box, each the mean number of agents
// in that pixel over the frames read.
ON("MapQuery_Evaluate") {
  auto r = run_results(c.self);
  auto frames = frames_of(c.self, *r);
  ObjPtr project = c.self->owner.lock();
  std::vector<ObjPtr> surfaces;
  for (auto& id : c.self->list("MapDisplayObjects"))
    if (ObjPtr o = find_object(project, "WalkableObject", id)) surfaces.push_back(o);
  if (!c.self->has("MapDisplayObjects"))
    for (auto& o : objects(project))
      if (is_a(o.o->cls, "Floor")) surfaces.push_back(o.o);
  std::vector<Value> maps;
  for (auto& s : surfaces) {
    auto points = geometry_points(s->obj("Geometry"));
    if (points.empty()) continue;
    V3 lo, hi;
    bounds(points, lo, hi);
    int nx = std::max(1, (int)std::ceil(hi.x - lo.x - 1e-9)), nz = std::max(1, (int)std::ceil(hi.z - lo.z - 1e-9));
    std::vector<double> sum(nx * nz);
    for (int f : frames)
      for (auto& a : r->frames[f]) {
        int x = (int)std::floor(a.position.x - lo.x), z = (int)std::floor(a.position.z - lo.z);
        if (a.position.x >= lo.x && a.position.x <= hi.x && a.position.z >= lo.z && a.position.z <= hi.z) sum[std::min(x, nx - 1) + nx * std::min(z, nz - 1)] += 1;
      }
    ObjPtr map = make("ValueMap2d");
    map->set("SurfaceId", s->get("Id"));
    map->set("PixelSize", 1.0);
    map->set("XPixelCount", nx);
    map->set("YPixelCount", nz);
    map->set("~Origin", Value(vec3(lo)));
    std::vector<Value> values;
    for (double v : sum) values.push_back(Value(frames.empty() ? 0 : v / frames.size()));
    map->set("~Values", Value(values));
    maps.push_back(Value(map));
  }
  return Value(maps);
});

static int pixels_x(const ObjPtr& m) { return (int)m->num("XPixelCount"); }
static int pixels_y(const ObjPtr& m) { return (int)m->num("YPixelCount"); }
static bool valid(const ObjPtr& m, int x, int y) { return x >= 0 && y >= 0 && x < pixels_x(m) && y < pixels_y(m); }
static int x_at(const ObjPtr& m, const ObjPtr& p) { return (int)std::floor(v3(p).x - v3(m->obj("~Origin")).x); }
static int y_at(const ObjPtr& m, const ObjPtr& p) { return (int)std::floor(v3(p).z - v3(m->obj("~Origin")).z); }

static double value_at(const ObjPtr& m, int x, int y) {
  if (!valid(m, x, y)) fail("no pixel at " + std::to_string(x) + ", " + std::to_string(y));
  return m->list("~Values")[x + pixels_x(m) * y].num();
}

ON("Map_AsMap2d Map2d_AsMap2d") { return is_a(c.self->cls, "Map2d") ? Value(c.self) : Value(); });
ON("Map_AsMap3d") { return is_a(c.self->cls, "Map3d") ? Value(c.self) : Value(); });
ON("Map2d_AsValueMap2d") { return is_a(c.self->cls, "ValueMap2d") ? Value(c.self) : Value(); });
ON("Map2d_AsColorMap2d") { return is_a(c.self->cls, "ColorMap2d") ? Value(c.self) : Value(); });
ON("Map2d_GetPixelCount") { return pixels_x(c.self) * pixels_y(c.self); });
ON("Map2d_GetXSize") { return pixels_x(c.self) * c.self->num("PixelSize"); });
ON("Map2d_GetYSize") { return pixels_y(c.self) * c.self->num("PixelSize"); });
ON("Map2d_GetCenterOfPixel") {
  V3 o = v3(c.self->obj("~Origin"));
  return vec3({o.x + c.i(0) + 0.5, o.y, o.z + c.i(1) + 0.5});
});
ON("Map2d_GetPixelXIndexAtPosition") { return x_at(c.self, c.arg(0)); });
ON("Map2d_GetPixelYIndexAtPosition") { return y_at(c.self, c.arg(0)); });
ON("Map2d_IsValidPixel Map2d_HasPixel") { return valid(c.self, c.i(0), c.i(1)); });
ON("Map2d_IsValidPixelAtIndex Map2d_HasPixelAtIndex") { return c.i(0) >= 0 && c.i(0) < pixels_x(c.self) * pixels_y(c.self); });
ON("Map2d_IsValidPixelAtPosition Map2d_HasPixelAtPosition") { return valid(c.self, x_at(c.self, c.arg(0)), y_at(c.self, c.arg(0))); });
ON("ValueMap2d_GetValueAtPixel") { return value_at(c.self, c.i(0), c.i(1)); });
ON("ValueMap2d_GetValueAtIndex") { return value_at(c.self, c.i(0) % std::max(1, pixels_x(c.self)), c.i(0) / std::max(1, pixels_x(c.self))); });
ON("ValueMap2d_GetValueAtPosition") { return value_at(c.self, x_at(c.self, c.arg(0)), y_at(c.self, c.arg(0))); });
ON("ValueMap2d_GetPixelValues") {
  std::vector<Value> r;
  for (int y = 0; y < pixels_y(c.self); y++)
    for (int x = 0; x < pixels_x(c.self); x++) {
      ObjPtr p = make("PixelValue");
      p->set("X", x);
      p->set("Y", y);
      p->set("Value", value_at(c.self, x, y));
      r.push_back(Value(p));
    }
  return Value(r);
});
