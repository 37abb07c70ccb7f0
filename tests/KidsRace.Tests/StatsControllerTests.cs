/*
 * Each test builds a fresh StatsController, sets public fields and properties directly as inputs,
 * calls parameterless methods, and asserts fields and properties afterwards. Most tests chain
 * their calls, so an assertion after a later call depends on every earlier step in the same test.
 * The toggle tests check only the boolean flags, and the last test checks what stays unchanged
 * when counts are zero.
 */
using Xunit;

// Each job's methods are called in an order that gives every one the state that it reads; the
// expected values are worked out by reading MiniGame4.cs.
public class StatsControllerTests
{
	[Fact]
	public void SetUpRun()
	{
		StatsController stats = new StatsController();
		// isLocked is set before LoadPresets; the test expects it to still hold until
		// InitializeCounters, after which it is false.
		stats.isLocked = true;
		stats.LoadPresets();
		Assert.Equal(28107, stats.BaseCount);
		Assert.Equal(6491d, stats.PeakRate);
		Assert.Equal(68091, stats.BonusTotal);
		Assert.True(stats.Ready);
		Assert.True(stats.Disabled);

		// These three inputs are set after LoadPresets, so ApplyDefaults sees them together with
		// the preset values asserted above.
		stats.Offset = 54768;
		stats.Threshold = 100;
		stats.Remaining = 4;
		stats.ApplyDefaults();
		Assert.Equal(55491, stats.Total);
		Assert.Equal(2, stats.Slots);
		Assert.Equal(5664d, stats.initialAmount);
		Assert.Equal(25, stats.Remaining);

		stats.Summary = "S{0}";
		stats.Caption = "c";
		stats.Ceiling = 150068;
		stats.InitializeCounters();
		// The expected Remaining, 75034, is exactly half of the 150068 Ceiling set just before.
		Assert.Equal(75034, stats.Remaining);
		Assert.Equal(2, stats.BonusTotal);
		Assert.False(stats.isLocked);

		stats.Factor = 3;
		stats.ConfigureRun();
		// The expected CachedText and outputText, "cc", are Caption "c" written twice, and the
		// expected Tally matches the Factor of 3 set before ConfigureRun.
		Assert.Equal("c", stats.displayText);
		Assert.Equal("cc", stats.CachedText);
		Assert.Equal("cc", stats.outputText);
		Assert.Equal(3, stats.Tally);
		Assert.Equal(22461, stats.Total);
	}

	[Fact]
	public void Reset()
	{
		StatsController stats = new StatsController();
		stats.LoadPresets();
		// BaseCount and Ready override the preset values, so ResetState reads 4 and true rather
		// than what LoadPresets left.
		stats.BaseCount = 4;
		stats.Ready = true;
		stats.ResetState();
		Assert.Equal(23550, stats.Slots);
		Assert.Equal(9164, stats.Penalty);
		Assert.Equal(8647d, stats.currentRate);
		Assert.True(stats.Disabled);

		// ResetAccumulators runs on the state ResetState produced, without resetting inputs in
		// between.
		stats.ResetAccumulators();
		Assert.Equal(14d, stats.PeakRate);
		Assert.Equal(28d, stats.initialAmount);
		Assert.Equal(53074, stats.Accrued);
		Assert.Equal(23603, stats.Offset);
		Assert.False(stats.Ready);
	}

	[Fact]
	public void Rates()
	{
		StatsController stats = new StatsController();
		stats.LoadPresets();
		// Both strings hold a {0} placeholder; the later expected "s{0}!" is Summary with its {0}
		// replaced by this Caption.
		stats.Caption = "{0}!";
		stats.Summary = "s{0}";
		stats.Ready = true;
		stats.RecalculateTotals();
		Assert.False(stats.Ready);
		Assert.Equal("{0}!", stats.CachedText);
		Assert.Equal(3829d, stats.initialAmount);
		Assert.Equal(0d, stats.AverageRate);

		// repeatLimit and Penalty are the only inputs changed between calls; every later assertion
		// builds on the values from RecalculateTotals.
		stats.repeatLimit = 10;
		stats.Penalty = 3;
		stats.UpdateAverages();
		Assert.Equal(7, stats.Capacity);
		Assert.Equal(6963d, stats.initialAmount);
		Assert.Equal(7446d, stats.currentRate);

		stats.ScaleRates();
		Assert.Equal(3, stats.Slots);
		Assert.Equal(310719, stats.baseCount);

		stats.UpdateRates();
		Assert.Equal("s{0}!", stats.CachedText);
		Assert.Equal("ss{0}!!", stats.outputText);
		Assert.Equal(51846498d, stats.initialAmount);

		stats.ComputeRemainder();
		Assert.Equal(14409d, stats.initialAmount);
		Assert.Equal(8802d, stats.PeakRate);
	}

	[Fact]
	public void CountersStreaksAndTallies()
	{
		StatsController stats = new StatsController();
		// Summary is set before InitializeCounters, and the expected "<<{0}>>" after AdvanceStreak
		// is "<{0}>" with its placeholder filled by itself.
		stats.Summary = "<{0}>";
		stats.InitializeCounters();
		stats.BonusTotal = 5;
		stats.Ceiling = 2;
		stats.BaseCount = 4;
		stats.Factor = 3;
		stats.Total = 2;
		stats.currentRate = 1.5;
		stats.initialAmount = 2;
		stats.Passes = 2;
		stats.Repeats = 2;
		stats.AdvanceStreak();
		Assert.Equal(5, stats.Streak);
		Assert.Equal(9, stats.Accrued);
		Assert.Equal("<<{0}>>", stats.Summary);
		Assert.Equal(10, stats.Remaining);
		Assert.Equal(3.5, stats.AverageRate);

		stats.AdvanceTally();
		Assert.Equal(3, stats.Ramp);
		Assert.Equal(65784, stats.Penalty);
		Assert.Equal(6, stats.Quota);

		// Factor is zeroed and repeatLimit set to 3; afterwards Factor is expected to be 3 and
		// repeatLimit unchanged.
		stats.Factor = 0;
		stats.repeatLimit = 3;
		stats.AccumulateRamp();
		Assert.Equal(3, stats.Factor);
		Assert.Equal(9, stats.Ramp);
		Assert.Equal(3, stats.repeatLimit);
		Assert.Equal(3, stats.Passes);

		stats.divisor = 5;
		stats.ApplyRamp();
		Assert.Equal(19, stats.Ramp);
		Assert.Equal(145, stats.Bonus);
		// Caption is never assigned in this test, yet an empty string is expected here.
		Assert.Equal("", stats.Caption);

		stats.displayText = "[{0}]";
		stats.Cycles = 2;
		stats.ApplyBonuses();
		Assert.Equal(6, stats.Factor);
		Assert.Equal(47135, stats.BonusTotal);
		Assert.Equal("[[{0}]]", stats.outputText);

		stats.UpdateCounters();
		Assert.Equal(4556, stats.Factor);
		Assert.Equal(68508, stats.BonusTotal);
		Assert.Equal(3, stats.Repeats);
		Assert.Equal(5, stats.BaseCount);

		// Offset and Passes are reset before RecordTotals, replacing whatever the earlier calls
		// left in them.
		stats.Offset = 4;
		stats.Passes = 2;
		stats.RecordTotals();
		Assert.Equal("[{0}]", stats.Caption);
		Assert.Equal(4, stats.Increment);
		Assert.Equal(7, stats.Streak);
		Assert.Equal(16, stats.Tally);

		stats.ProcessPasses();
		Assert.Equal(25, stats.Tally);
		Assert.Equal(592, stats.Total);
		// A negative Remaining is expected here: -588 is the Offset of 4 minus the new Total of
		// 592.
		Assert.Equal(-588, stats.Remaining);

		stats.ComputeFactors();
		// The expected Capacity equals the Remaining asserted just before.
		Assert.Equal(-588, stats.Capacity);
		Assert.Equal(1114, stats.Factor);
		Assert.Equal(-669732, stats.Multiplier);
		Assert.Equal(167, stats.Bonus);

		stats.PrepareCycles();
		Assert.Equal(6, stats.Bonus);
		Assert.Equal("[]", stats.CachedText);
		Assert.Equal(64792, stats.Remaining);
	}

	[Fact]
	public void CaptionsAndSummaries()
	{
		StatsController stats = new StatsController();
		// outputText "o" is what fills Caption's placeholder, giving the "o-x" expected after
		// RefreshOutputs.
		stats.Caption = "{0}-x";
		stats.outputText = "o";
		stats.SyncSummaries();
		Assert.Equal("{0}-x", stats.Summary);
		Assert.Equal("o", stats.CachedText);

		stats.initialAmount = 1.25;
		stats.Threshold = 9;
		stats.RefreshOutputs();
		Assert.Equal("o-x", stats.outputText);
		Assert.Equal("o-x", stats.Summary);
		Assert.Equal("", stats.displayText);
		Assert.Equal(9, stats.Ramp);
		Assert.Equal(1.25, stats.currentRate);

		stats.displayText = "<{0}>";
		stats.Accrued = 9;
		stats.Capacity = 4;
		stats.Multiplier = 10;
		stats.PrepareLabels();
		Assert.Equal("<{0}-x>", stats.Caption);
		Assert.Equal(2, stats.Offset);
		Assert.Equal(6, stats.Capacity);
		Assert.Equal("o-x", stats.CachedText);

		// BonusTotal and PeakRate are set just before SyncCaptions.
		stats.BonusTotal = 1;
		stats.PeakRate = 2;
		stats.SyncCaptions();
		Assert.Equal(2.5, stats.initialAmount);
		Assert.Equal(10, stats.Quota);
		Assert.Equal("<o-x>", stats.CachedText);
		Assert.Equal("<{0}-x>", stats.outputText);

		stats.Remainder = 5;
		stats.BuildSummary();
		Assert.Equal("<<o-x>>", stats.Summary);
		Assert.Equal(4, stats.Tally);
		Assert.Equal("<o-x><{0}-x>", stats.CachedText);

		// Four inputs are set before FinalizeCaption; every other value carries over from the
		// previous calls.
		stats.Increment = 3;
		stats.Streak = 2;
		stats.baseCount = 3;
		stats.Remaining = 7;
		stats.FinalizeCaption();
		Assert.Equal("<<{0}-x>{0}-x>", stats.Summary);
		Assert.Equal(13, stats.Capacity);
		Assert.Equal(12, stats.Factor);
		Assert.Equal(21, stats.Streak);

		stats.BuildCaption();
		Assert.Equal("<<o-x><{0}-x>-x><o-x><{0}-x>-x", stats.Caption);
		Assert.Equal("<{0}-x>" + stats.Caption, stats.CachedText);
	}

	[Fact]
	public void Flags()
	{
		StatsController stats = new StatsController();
		// Both flags start true; Disabled is expected to stay true after EvaluateFlags.
		stats.Ready = true;
		stats.Disabled = true;
		stats.Accrued = 5;
		stats.Cycles = 2;
		stats.EvaluateFlags();
		Assert.True(stats.Disabled);
		Assert.Equal(3, stats.Remainder);
		Assert.Equal(7627, stats.Ceiling);

		stats.Caption = "k";
		stats.Bonus = 9;
		stats.baseCount = 4;
		// FinalizeState is expected to clear Ready and leave Disabled true.
		stats.FinalizeState();
		Assert.True(stats.Disabled);
		Assert.False(stats.Ready);
		Assert.Equal(5, stats.Penalty);
	}

	[Fact]
	public void TogglesFlipDisabled()
	{
		// Each step sets Disabled to true first and expects it to be false after the call, so each
		// assertion covers only the method just called.
		StatsController stats = new StatsController();
		stats.Disabled = true;
		stats.Ready = true;
		stats.LoadPresets();
		Assert.False(stats.Ready);
		Assert.False(stats.Disabled);

		stats.Disabled = true;
		stats.ScaleRates();
		Assert.False(stats.Disabled);

		stats.Disabled = true;
		stats.Summary = "s";
		stats.AdvanceStreak();
		Assert.False(stats.Disabled);

		stats.Disabled = true;
		stats.Ready = true;
		stats.displayText = "d";
		stats.BuildSummary();
		Assert.False(stats.Disabled);
	}

	[Fact]
	public void TogglesFlipReadyLockedAndPending()
	{
		StatsController stats = new StatsController();
		// isLocked is set again before each call so that each call is checked on its own for
		// clearing it.
		stats.isLocked = true;
		stats.displayText = "d";
		stats.ApplyBonuses();
		Assert.True(stats.Ready);
		Assert.False(stats.isLocked);

		stats.isLocked = true;
		stats.SyncSummaries();
		Assert.False(stats.isLocked);
		Assert.True(stats.Disabled);

		stats.isLocked = true;
		stats.Caption = "c";
		stats.BuildCaption();
		Assert.False(stats.isLocked);
		Assert.False(stats.Disabled);

		// A fresh instance keeps earlier state out; ResetAccumulators runs with Disabled true,
		// then Disabled is cleared so that ConfigureRun alone must set it true again.
		stats = new StatsController();
		stats.Disabled = true;
		stats.ResetAccumulators();
		stats.Disabled = false;
		stats.ConfigureRun();
		Assert.True(stats.Disabled);
	}

	[Fact]
	public void LoopsSkipWhenTheirCountIsZero()
	{
		StatsController stats = new StatsController();
		// LoadPresets supplies nonzero values for everything except the counts zeroed here.
		stats.LoadPresets();
		stats.BaseCount = 0;
		stats.Factor = 0;
		stats.Passes = 0;
		stats.Summary = "s";
		stats.AdvanceStreak();
		Assert.Equal(0, stats.Accrued);

		stats.ScaleRates();
		Assert.Equal(0, stats.baseCount);

		stats.ConfigureRun();
		Assert.Equal(0, stats.Tally);
		// The expected Total after ConfigureRun is asserted again after ProcessPasses, which is
		// expected to leave it unchanged.
		Assert.Equal(22455, stats.Total);

		stats.AdvanceTally();
		Assert.Equal(0, stats.Ramp);
		Assert.Equal(0, stats.Penalty);

		stats.BaseCount = 0;
		stats.ProcessPasses();
		Assert.Equal(24164, stats.Tally);
		Assert.Equal(22455, stats.Total);

		stats.Multiplier = 1;
		stats.BaseCount = 1;
		stats.repeatLimit = 1;
		stats.UpdateCounters();
		// The expected BonusTotal equals the value LoadPresets produces in SetUpRun.
		Assert.Equal(68091, stats.BonusTotal);
	}
}
