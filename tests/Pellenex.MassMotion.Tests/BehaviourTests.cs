using Pellenex.MassMotion;
using Xunit;

public class BehaviourTests {
  [Fact]
  public void CompositeFilterKeepsItsChildrenAndClonesAsItsKind() {
    var filter = new AllOfFilter(new AllAgentsFilter(), AgentFilter.InArea(GlobalId.Generate()));
    var children = filter.GetChildFilters();
    Assert.Equal(new[] { AgentFilterTypeId.ALL_AGENTS, AgentFilterTypeId.IN_AREA }, children.Select(c => c.GetAgentFilterTypeId()));
    Assert.IsType<AllOfFilter>(filter.Clone());
  }

  [Fact]
  public void DistributionsAndArrivalsKeepTheirArguments() {
    var normal = new NormalDistribution(0, 10, 5, 2);
    Assert.Equal(5, normal.GetMu());
    Assert.Equal(2, normal.GetSigma());
    var arrival = PopulationArrival.CreateEvenlySpaced(60);
    Assert.Equal(PopulationArrivalTypeId.ARRIVAL_EVENLY_SPACED, arrival.GetPopulationArrivalTypeId());
    Assert.Equal(60, arrival.GetPopulationArrivalDurationInSeconds());
    var count = new CountPopulationSource(new List<GlobalId> { GlobalId.Generate() }, new List<GlobalId> { GlobalId.Generate() }, 50);
    Assert.Equal(50, count.GetTotalPopulationCount());
    Assert.Equal(50, count.GetPopulationCount());
    count.SetPopulationCount(80);
    Assert.Equal(80, count.GetTotalPopulationCount());
    Assert.Equal(80, count.GetPopulationCount());
    Assert.Empty(Project.Create().CreateTimetable("TT").GetReferenceEventNames());
    var exponential = new ExponentialDistribution(0, 100, 4);
    Assert.Equal(4, exponential.GetScale());
    Assert.Equal(0.25, exponential.GetRate());
  }

  [Fact]
  public void TallyOfTalliesGivesThemBack() {
    var sum = new AddTally(new VariableTally(1), new VariableTally(2));
    Assert.Equal(TallyTypeId.ADD, sum.GetTallyTypeId());
    Assert.Equal(2, sum.GetChildTallies().Count);
  }
}
