/*
 * Checks that engine objects built from .NET arguments report those arguments back through their
 * getters. It also checks that composite filters, actions and tallies return their children
 * wrapped as their concrete kinds. Derived values such as a rate from a scale, or a total from
 * per-origin counts, must follow from the inputs.
 */
using Pellenex.MassMotion;
using Xunit;

public class BehaviourTests {
  [Fact]
  public void CompositeFilterKeepsItsChildrenAndClonesAsItsKind() {
    var filter = new AllOfFilter(new AllAgentsFilter(), AgentFilter.InArea(GlobalId.Generate()));
    var children = filter.GetChildFilters();
    // Children come back in constructor argument order, each wrapped as its own subclass rather
    // than the AgentFilter base.
    Assert.Equal(new[] { AgentFilterTypeId.ALL_AGENTS, AgentFilterTypeId.IN_AREA }, children.Select(c => c.GetAgentFilterTypeId()));
    Assert.IsType<InAreaFilter>(children[1]);
    // Clone keeps the composite's concrete type.
    Assert.IsType<AllOfFilter>(filter.Clone());
    // The nested list on a NotFilter starts with the AllOf filter, then its two children, putting
    // a parent before its children. The NotFilter itself is not included.
    var nested = new NotFilter(filter).GetAllNestedChildFilters();
    Assert.Equal(new[] { AgentFilterTypeId.ALL_OF, AgentFilterTypeId.ALL_AGENTS, AgentFilterTypeId.IN_AREA }, nested.Select(c => c.GetAgentFilterTypeId()));
    Assert.IsType<AllOfFilter>(nested[0]);
  }

  [Fact]
  public void DistributionsAndArrivalsKeepTheirArguments() {
    var normal = new NormalDistribution(0, 10, 5, 2);
    // Mu and sigma are the third and fourth constructor arguments.
    Assert.Equal(5, normal.GetMu());
    Assert.Equal(2, normal.GetSigma());
    var arrival = PopulationArrival.CreateEvenlySpaced(60);
    Assert.Equal(PopulationArrivalTypeId.ARRIVAL_EVENLY_SPACED, arrival.GetPopulationArrivalTypeId());
    Assert.Equal(60, arrival.GetPopulationArrivalDurationInSeconds());
    var count = new CountPopulationSource(new List<GlobalId> { GlobalId.Generate() }, new List<GlobalId> { GlobalId.Generate() }, 50);
    Assert.Equal(50, count.GetTotalPopulationCount());
    // With one id in each list, the total equals the count. SetPopulationCount changes both values
    // together.
    Assert.Equal(50, count.GetPopulationCount());
    count.SetPopulationCount(80);
    Assert.Equal(80, count.GetTotalPopulationCount());
    Assert.Equal(80, count.GetPopulationCount());
    // A freshly created timetable has no reference event names.
    Assert.Empty(Project.Create().CreateTimetable("TT").GetReferenceEventNames());
    var exponential = new ExponentialDistribution(0, 100, 4);
    Assert.Equal(4, exponential.GetScale());
    // The rate is the reciprocal of the scale: 1 / 4 = 0.25.
    Assert.Equal(0.25, exponential.GetRate());
  }

  [Fact]
  public void ConstructorArgumentsAnswerTheGettersTheyFit() {
    GlobalId a = GlobalId.Generate(), b = GlobalId.Generate();
    // A single id becomes a one-element token list.
    Assert.Equal(new[] { a }, new AddTokensAction(a).GetTokens());
    Assert.Equal(a, new IdValuePair(a, 5).GetId());
    var density = new LocalDensityFilter(1.5, 3.5);
    // Both bounds were given, so a minimum is present and the pair reads back as (1.5, 3.5).
    Assert.True(density.HasRangeMin());
    Assert.Equal((1.5, 3.5), (density.GetRangeMin(), density.GetRangeMax()));
    var active = new EventActiveTest(a, LogicQuantifier.ANY, EventStateActivity.CREATING_AGENTS);
    Assert.Equal((LogicQuantifier.ANY, EventStateActivity.CREATING_AGENTS), (active.GetLogicQuantifier(), active.GetEventStateActivity()));
    var choice = new IfThenElseAction(active, new AddTokensAction(a), new SetNetworkAction(b));
    Assert.IsType<EventActiveTest>(choice.GetIfTest());
    // Assert.IsType both checks the concrete kind and casts, so the branch's own getters can be
    // read.
    Assert.Equal(new[] { a }, Assert.IsType<AddTokensAction>(choice.GetThenAction()).GetTokens());
    Assert.Equal(b, Assert.IsType<SetNetworkAction>(choice.GetElseAction()).GetCustomNetwork());
    Assert.IsType<AllAgentsFilter>(new NotFilter(new AllAgentsFilter()).GetNegatedFilter());
    var start = new AbsoluteTimeTrigger(300);
    Assert.True(new TransitionCountTrigger(start, Transition.AtPortal(a), 3, true).IsLooped());
    Assert.True(new SabbathElevatorOperation(true).IsMovingUpAtStart());
    var periodic = new PeriodicTrigger(start, 30, 4);
    // The fixed count is the last argument, 4, and the start trigger counts as the one child
    // trigger.
    Assert.Equal((4, 1), (periodic.GetFixedCount(), periodic.GetChildTriggerCount()));
    // Node ids are the two constructor ids in order.
    Assert.Equal(new[] { a, b }, new Trip(a, b, TripBoundaryMethod.ENTERING_ITEM, TripBoundaryMethod.EXITING_ITEM).GetNodeGlobalIds());
  }

  [Fact]
  public void TriggersAndActionsKeepTheirTimes() {
    var range = new ScheduledTriggerRange(new AbsoluteTimeTrigger(0), new[] { 1, 2, 3 }, new[] { 10, 20, 30 });
    // Three intervals: index 2 has offset 3, and index 1 has duration 20. Index 3 is past the end,
    // so it throws.
    Assert.Equal((3, 3, 20), (range.GetIntervalCount(), range.GetIntervalOffsetInSeconds(2), range.GetIntervalDurationInSeconds(1)));
    Assert.Throws<ApplicationException>(() => range.GetIntervalDurationInSeconds(3));
    var added = new ScheduledTriggerRange();
    added.AddInterval(4, 40);
    added.AddInterval(6, 60);
    // AddInterval appends offset and duration pairs in call order.
    Assert.Equal(new[] { 4, 6 }, added.GetIntervalOffsetsInSeconds());
    Assert.Equal(new[] { 40, 60 }, added.GetIntervalDurationsInSeconds());
    added.ClearIntervals();
    Assert.Equal(0, added.GetIntervalCount());
    // A time test built from plain seconds uses the absolute reference frame.
    Assert.Equal(TimeReferenceFrame.ABSOLUTE, new TimeTest(120, TimeComparison.AFTER_TIME).GetTimeReference().GetTimeReferenceFrame());
    Assert.Equal(TimeReferenceFrame.ABSOLUTE, new ClockInRangeTrigger(600, ComparisonType.LESS).GetTimeReference().GetTimeReferenceFrame());
    var action = new DoUntilDurationEndsAction(new AddTokensAction(GlobalId.Generate()), new NormalDistribution(0, 10, 5, 2));
    action.SetWaitIfDoActionDoneEarly(new StandStillWaitStyle());
    Assert.True(action.IsWaitIfDoActionDoneEarly());
    // The stand-still style comes back reporting its own type id. Clearing it turns the wait flag
    // off again.
    Assert.Equal(WaitStyleTypeId.STAND_STILL, action.GetWaitStyle().GetWaitStyleTypeId());
    action.ClearWaitIfDoActionDoneEarly();
    Assert.False(action.IsWaitIfDoActionDoneEarly());
  }

  [Fact]
  public void PopulationSourcesAddUpTheirTables() {
    GlobalId a = GlobalId.Generate(), b = GlobalId.Generate(), c = GlobalId.Generate();
    var origins = new OriginTablePopulationSource(new List<IdValuePair> { new IdValuePair(a, 10), new IdValuePair(b, 20) });
    Assert.Equal(new[] { a, b }, origins.GetOrigins());
    // The total is the sum of the table values: 10 + 20 = 30.
    Assert.Equal(30, origins.GetTotalPopulationCount());
    Assert.Equal(2, origins.GetOriginsAndPopulations().Count);
    var matrix = new ODMatrixPopulationSource(new List<ODMatrixEntry> { new ODMatrixEntry(a, b, 5), new ODMatrixEntry(a, c, 7) });
    // Both entries share origin a, giving 1 origin, 2 destinations, a total of 5 + 7 = 12, and 7
    // for the a-to-c cell.
    Assert.Equal((1, 2, 12.0, 7.0), (matrix.GetOriginCount(), matrix.GetDestinationCount(), matrix.GetTotalPopulationCount(), matrix.GetPopulationForOD(a, c)));
    var perOrigin = new CountPerOriginPopulationSource(new List<GlobalId> { a, b }, 30);
    // The total is the per-origin count times the origin count: 30 × 2 = 60.
    Assert.Equal((30.0, 60.0), (perOrigin.GetPopulationCountPerOrigin(), perOrigin.GetTotalPopulationCount()));
  }

  [Fact]
  public void TallyOfTalliesGivesThemBack() {
    var sum = new AddTally(new VariableTally(1), new VariableTally(2));
    Assert.Equal(TallyTypeId.ADD, sum.GetTallyTypeId());
    // The sum tally hands back both operand tallies as children.
    Assert.Equal(2, sum.GetChildTallies().Count);
  }
}
