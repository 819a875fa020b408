/*
 * Base MassTransit state machine that gives every derived machine one shared set of named states,
 * lookups from StateCode and Phase to those states, and a fixed integer for each state. The
 * constructor first routes five update and child-state events to activity classes in any state,
 * then builds the lookups and the OrderedStates numbers. Derived machines call SetInstanceState
 * with the states they use, and it pads the list with Dummy placeholders. GetState turns a
 * StateCode from a message into the State to move to.
 */
using System.Linq.Expressions;

using MassTransit;

using FenlaLin.Component.Contracts;
using FenlaLin.Component.StateMachines.StateMachineActivities;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Component.StateMachines;

/// <summary>
/// The activities wired in the constructor are closed over the same TInstance, so each derived
/// machine routes events to activity types built for its own saga class.
/// </summary>
public abstract class StateMachineBase<TInstance> : MassTransitStateMachine<TInstance>
		where TInstance : SagaStateBase, ISagaStateBase
{
	/// <summary>
	/// Phase.None leads to the Dummy placeholder rather than the None state.
	/// </summary>
	protected readonly Dictionary<Phase, State> StateByPhase;
	/// <summary>
	/// Holds 38 codes. StateCode.Initial and StateCode.FinalState go to MassTransit's own Initial
	/// and Final. The other codes go to the property of the same or similar name, such as
	/// FinalizedState to Finalized and PausedState to Paused. A code missing from the map makes
	/// GetState throw KeyNotFoundException.
	/// </summary>
	protected readonly Dictionary<StateCode, State> StateByStateCode;
	/// <summary>
	/// Fixed number for each state, used by SetInstanceState as the integer the saga stores, so
	/// changing a number changes how saved instances read back. Initial and Final are absent
	/// because MassTransit stores them as 1 and 2. The 93 placeholders cover every gap only while
	/// the largest number stays at or below 96.
	/// </summary>
	protected readonly Dictionary<State, int> OrderedStates;

	/// <summary>
	/// The State properties read below must already be set when this body runs, because a null
	/// State used as an OrderedStates key throws ArgumentNullException. The MassTransitStateMachine
	/// base constructor fills the declared State and Event properties.
	/// </summary>
	public StateMachineBase()
	{
		OrderedStates = [];

		// A child state message carries the child's CorrelationId; it is recorded on the parent saga.
		Event(() => InitializeChildState, x => x.CorrelateById(m => m.Message.ParentCorrelationId));
		// Updates use the same parent correlation, so both child messages load the parent instance
		// rather than one keyed by the child's own id.
		Event(() => UpdateChildState, x => x.CorrelateById(m => m.Message.ParentCorrelationId));

		// DuringAny attaches these handlers to every state except Initial and Final. Each activity
		// is resolved by its type when the event arrives, so its dependencies come from the
		// container.
		DuringAny(
			When(InitializeChildState).Activity(x => x.OfType<ChildStateActivity<TInstance>>()),
			When(UpdateChildState).Activity(x => x.OfType<UpdateChildStateActivity<TInstance>>()),
			When(UpdateState).Activity(x => x.OfType<UpdateStateActivity<TInstance>>()),
			When(UpdateStatus).Activity(x => x.OfType<UpdateStatusActivity<TInstance>>()),
			When(UpdateCommStatus).Activity(x => x.OfType<UpdateCommStatusActivity<TInstance>>())
		);

		StateByStateCode = new Dictionary<StateCode, State>
		{
			[StateCode.None] = None,
			[StateCode.Initial] = Initial,
			[StateCode.FinalState] = Final,
			[StateCode.NextInline] = NextInline,
			[StateCode.Critical] = Critical,
			[StateCode.Awaiting] = Awaiting,
			[StateCode.Pending] = Pending,
			[StateCode.EarlyStart] = EarlyStart,
			[StateCode.LateStart] = LateStart,
			[StateCode.FinalizedState] = Finalized,
			[StateCode.Complete] = Complete,
			[StateCode.Completed] = Completed,
			[StateCode.Accepted] = Accepted,
			[StateCode.Rejected] = Rejected,
			[StateCode.Declined] = Declined,
			[StateCode.Reserve] = Reserve,
			[StateCode.Booked] = Booked,
			[StateCode.Rebooked] = Rebooked,
			[StateCode.Scheduled] = Scheduled,
			[StateCode.Rescheduled] = Rescheduled,
			[StateCode.Submitted] = Submitted,
			[StateCode.Processed] = Processed,
			[StateCode.Passed] = Passed,
			[StateCode.Failed] = Failed,
			[StateCode.Faulted] = Faulted,
			[StateCode.Skipped] = Skipped,
			[StateCode.Cancel] = Cancel,
			[StateCode.CalledOff] = CalledOff,
			[StateCode.Postponed] = Postponed,
			[StateCode.Stopped] = Stopped,
			[StateCode.Cancelled] = Cancelled,
			[StateCode.Scraped] = Scraped,
			[StateCode.InProgress] = InProgress,
			[StateCode.Processing] = Processing,
			[StateCode.Delayed] = Delayed,
			[StateCode.Stopover] = Stopover,
			[StateCode.PausedState] = Paused,
			[StateCode.Resumed] = Resumed,
		};

		StateByPhase = new Dictionary<Phase, State>
		{
			[Phase.Accept] = Approve,
			[Phase.Cancel] = Cancel,
			[Phase.Complete] = Complete,
			[Phase.Fault] = Fault,
			[Phase.Initial] = Initial,
			[Phase.InProgress] = InProgress,
			[Phase.None] = Dummy,
			[Phase.Processed] = Processed,
			[Phase.Reject] = Reject,
			[Phase.Reserve] = Reserve,
		};

		// None is the lowest number at 10, so the values 3 to 9 are always placeholders once any
		// state is registered.
		OrderedStates[None] = 10;
		OrderedStates[NextInline] = 11;
		OrderedStates[Critical] = 12;
		OrderedStates[Awaiting] = 13;
		OrderedStates[Pending] = 14;
		OrderedStates[EarlyStart] = 15;
		OrderedStates[LateStart] = 16;

		OrderedStates[Finalized] = 20;
		OrderedStates[Complete] = 21;
		OrderedStates[Completed] = 22;

		OrderedStates[Accepted] = 30;
		OrderedStates[Rejected] = 40;
		OrderedStates[Declined] = 41;

		OrderedStates[Reserve] = 50;
		OrderedStates[Booked] = 51;
		OrderedStates[Rebooked] = 52;
		OrderedStates[Scheduled] = 53;
		OrderedStates[Rescheduled] = 54;

		OrderedStates[Submitted] = 60;
		OrderedStates[Processed] = 61;
		OrderedStates[Passed] = 62;
		OrderedStates[Failed] = 63;

		OrderedStates[Faulted] = 70;
		OrderedStates[Skipped] = 71;

		OrderedStates[Cancel] = 80;
		// The values 81, 86 and 87 are left free. When they lie below the largest state passed,
		// they get Dummy placeholders like any other gap.
		OrderedStates[CalledOff] = 82;
		OrderedStates[Postponed] = 83;
		OrderedStates[Stopped] = 84;
		OrderedStates[Cancelled] = 85;
		OrderedStates[Scraped] = 88;

		OrderedStates[InProgress] = 90;
		OrderedStates[Processing] = 91;
		OrderedStates[Delayed] = 92;
		OrderedStates[Stopover] = 93;
		OrderedStates[Paused] = 94;
		OrderedStates[Resumed] = 95;
	}

	/// <summary>
	/// Registers only the given states, padded with placeholders, as the int-backed instance state.
	/// </summary>
	protected void SetInstanceState(Expression<Func<TInstance, int>> instanceStateProperty, params State[] states)
	{
		SetInstanceState(instanceStateProperty, false, states);
	}

	/// <summary>
	/// MassTransit stores an int state as its list position plus 3, because 0 to 2 are reserved for
	/// no state, Initial and Final. The list is sorted by order number, and every missing number
	/// from 3 up gets a placeholder, so the stored value equals the OrderedStates number. Example:
	/// passing Pending (14) and Complete (21) puts Dummy..Dummy10 at 3–13, Pending at 14,
	/// Dummy11..Dummy16 at 15–20 and Complete at 21.
	/// </summary>
	protected void SetInstanceState(Expression<Func<TInstance, int>> instanceStateProperty, bool addAllBaseStates, params State[] states)
	{
		// Placeholders handed out in order to fill unused numbers. There are 93 of them, which
		// covers the worst case of 92 gaps (3 to 94) when Resumed at 95 is the only state passed.
		State[] newStates = [Dummy, Dummy1, Dummy2, Dummy3, Dummy4, Dummy5, Dummy6, Dummy7, Dummy8, Dummy9, Dummy10, Dummy11, Dummy12, Dummy13, Dummy14, Dummy15, Dummy16, Dummy17, Dummy18, Dummy19, Dummy20, Dummy21, Dummy22, Dummy23, Dummy24, Dummy25, Dummy26, Dummy27, Dummy28, Dummy29, Dummy30, Dummy31, Dummy32, Dummy33, Dummy34, Dummy35, Dummy36, Dummy37, Dummy38, Dummy39, Dummy40, Dummy41, Dummy42, Dummy43, Dummy44, Dummy45, Dummy46, Dummy47, Dummy48, Dummy49, Dummy50, Dummy51, Dummy52, Dummy53, Dummy54, Dummy55, Dummy56, Dummy57, Dummy58, Dummy59, Dummy60, Dummy61, Dummy62, Dummy63, Dummy64, Dummy65, Dummy66, Dummy67, Dummy68, Dummy69, Dummy70, Dummy71, Dummy72, Dummy73, Dummy74, Dummy75, Dummy76, Dummy77, Dummy78, Dummy79, Dummy80, Dummy81, Dummy82, Dummy83, Dummy84, Dummy85, Dummy86, Dummy87, Dummy88, Dummy89, Dummy90, Dummy91, Dummy92];
		// SortedList keeps keys ascending, so Values comes out in order-number order. Add throws
		// ArgumentException on a duplicate key, so passing the same state twice fails.
		var sortedDictionary = new SortedList<int, State>();

		// With addAllBaseStates the states argument is ignored and all 36 numbered states are
		// registered. The largest number is then 95, and 57 gaps are filled.
		if (addAllBaseStates)
		{
			foreach (var stateOrder in OrderedStates)
			{
				sortedDictionary.Add(stateOrder.Value, stateOrder.Key);
			}
		}
		else
		{
			for (int i = 0; i < states.Length; i++)
			{
				// A state with no OrderedStates number throws KeyNotFoundException here. This
				// covers Approve, Reject, Fault, any Dummy, Initial and Final.
				sortedDictionary.Add(OrderedStates[states[i]], states[i]);
			}
		}

		// Last() throws InvalidOperationException when no states were given and addAllBaseStates
		// is false.
		var max = sortedDictionary.Last().Key;
		int currentStateOrder = 0;

		// The loop starts at 3 because MassTransit keeps 0 to 2, and stops below max because max
		// is itself a real state. Example: passing only Awaiting (13) fills 3 to 12 with Dummy
		// through Dummy9.
		for (int i = 3; i < max; i++)
		{
			if (!sortedDictionary.ContainsKey(i))
			{
				// currentStateOrder advances only when a gap is filled, so placeholders are used
				// in sequence and none is used twice.
				sortedDictionary.Add(i, newStates[currentStateOrder++]);
			}
		}

		// From here MassTransit reads and writes the instance's int property using this gap-free,
		// ascending list.
		InstanceState(instanceStateProperty, [.. sortedDictionary.Values]);
	}

	/// <summary>
	/// The state that stands for the state code.
	/// </summary>
	public State GetState(StateCode stateCode) => StateByStateCode[stateCode];

	/// <summary>
	/// These are the targets of Phase.Accept, Phase.Reject and Phase.Fault in StateByPhase. They
	/// have no OrderedStates number, so SetInstanceState cannot register them.
	/// </summary>
	public State Approve { get; set; }
	public State Reject { get; set; }
	public State Fault { get; set; }
	/// <summary>
	/// The two child events are correlated by ParentCorrelationId in the constructor. The other
	/// three get no explicit correlation here.
	/// </summary>
	public Event<IInitializeChildState> InitializeChildState { get; set; }
	public Event<IUpdateChildState> UpdateChildState { get; set; }
	public Event<UpdateStateMachineState> UpdateState { get; set; }
	public Event<UpdateStateMachineStatus> UpdateStatus { get; set; }
	public Event<UpdateStateMachineCommStatus> UpdateCommStatus { get; set; }
	/// <summary>
	/// Each state from here through Finalized has both an OrderedStates number and a StateCode
	/// entry. A new state needs entries in both dictionaries and an unused number to be storable
	/// and reachable by code.
	/// </summary>
	public State None { get; protected set; }
	public State NextInline { get; protected set; }
	public State Critical { get; protected set; }
	public State Awaiting { get; protected set; }
	public State Pending { get; protected set; }
	public State EarlyStart { get; protected set; }
	public State LateStart { get; protected set; }
	public State InProgress { get; protected set; }
	public State Processing { get; protected set; }
	public State Delayed { get; protected set; }
	public State Stopover { get; protected set; }
	public State Paused { get; protected set; }
	public State Resumed { get; protected set; }
	public State Accepted { get; protected set; }
	public State Rejected { get; protected set; }
	public State Declined { get; protected set; }
	public State Reserve { get; protected set; }
	public State Booked { get; protected set; }
	public State Rebooked { get; protected set; }
	public State Scheduled { get; protected set; }
	public State Rescheduled { get; protected set; }
	public State Submitted { get; protected set; }
	public State Processed { get; protected set; }
	public State Passed { get; protected set; }
	public State Failed { get; protected set; }
	public State Faulted { get; protected set; }
	public State Skipped { get; protected set; }
	public State Cancel { get; protected set; }
	public State CalledOff { get; protected set; }
	public State Postponed { get; protected set; }
	public State Stopped { get; protected set; }
	public State Cancelled { get; protected set; }
	public State Scraped { get; protected set; }
	public State Complete { get; protected set; }
	public State Completed { get; protected set; }
	public State Finalized { get; protected set; }
	/// <summary>
	/// Placeholders used only to fill unused numbers in SetInstanceState, and for Dummy, as the
	/// Phase.None state. Their declaration order in the array decides which number each one takes.
	/// </summary>
	public State Dummy { get; set; }
	public State Dummy1 { get; set; }
	public State Dummy2 { get; set; }
	public State Dummy3 { get; set; }
	public State Dummy4 { get; set; }
	public State Dummy5 { get; set; }
	public State Dummy6 { get; set; }
	public State Dummy7 { get; set; }
	public State Dummy8 { get; set; }
	public State Dummy9 { get; set; }
	public State Dummy10 { get; set; }
	public State Dummy11 { get; set; }
	public State Dummy12 { get; set; }
	public State Dummy13 { get; set; }
	public State Dummy14 { get; set; }
	public State Dummy15 { get; set; }
	public State Dummy16 { get; set; }
	public State Dummy17 { get; set; }
	public State Dummy18 { get; set; }
	public State Dummy19 { get; set; }
	public State Dummy20 { get; set; }
	public State Dummy21 { get; set; }
	public State Dummy22 { get; set; }
	public State Dummy23 { get; set; }
	public State Dummy24 { get; set; }
	public State Dummy25 { get; set; }
	public State Dummy26 { get; set; }
	public State Dummy27 { get; set; }
	public State Dummy28 { get; set; }
	public State Dummy29 { get; set; }
	public State Dummy30 { get; set; }
	public State Dummy31 { get; set; }
	public State Dummy32 { get; set; }
	public State Dummy33 { get; set; }
	public State Dummy34 { get; set; }
	public State Dummy35 { get; set; }
	public State Dummy36 { get; set; }
	public State Dummy37 { get; set; }
	public State Dummy38 { get; set; }
	public State Dummy39 { get; set; }
	public State Dummy40 { get; set; }
	public State Dummy41 { get; set; }
	public State Dummy42 { get; set; }
	public State Dummy43 { get; set; }
	public State Dummy44 { get; set; }
	public State Dummy45 { get; set; }
	public State Dummy46 { get; set; }
	public State Dummy47 { get; set; }
	public State Dummy48 { get; set; }
	public State Dummy49 { get; set; }
	public State Dummy50 { get; set; }
	public State Dummy51 { get; set; }
	public State Dummy52 { get; set; }
	public State Dummy53 { get; set; }
	public State Dummy54 { get; set; }
	public State Dummy55 { get; set; }
	public State Dummy56 { get; set; }
	public State Dummy57 { get; set; }
	public State Dummy58 { get; set; }
	public State Dummy59 { get; set; }
	public State Dummy60 { get; set; }
	public State Dummy61 { get; set; }
	public State Dummy62 { get; set; }
	public State Dummy63 { get; set; }
	public State Dummy64 { get; set; }
	public State Dummy65 { get; set; }
	public State Dummy66 { get; set; }
	public State Dummy67 { get; set; }
	public State Dummy68 { get; set; }
	public State Dummy69 { get; set; }
	public State Dummy70 { get; set; }
	public State Dummy71 { get; set; }
	public State Dummy72 { get; set; }
	public State Dummy73 { get; set; }
	public State Dummy74 { get; set; }
	public State Dummy75 { get; set; }
	public State Dummy76 { get; set; }
	public State Dummy77 { get; set; }
	public State Dummy78 { get; set; }
	public State Dummy79 { get; set; }
	public State Dummy80 { get; set; }
	public State Dummy81 { get; set; }
	public State Dummy82 { get; set; }
	public State Dummy83 { get; set; }
	public State Dummy84 { get; set; }
	public State Dummy85 { get; set; }
	public State Dummy86 { get; set; }
	public State Dummy87 { get; set; }
	public State Dummy88 { get; set; }
	public State Dummy89 { get; set; }
	public State Dummy90 { get; set; }
	public State Dummy91 { get; set; }
	/// <summary>
	/// The last placeholder is reached only when the largest number passed is 96, which gives 93
	/// gaps.
	/// </summary>
	public State Dummy92 { get; set; }
}
