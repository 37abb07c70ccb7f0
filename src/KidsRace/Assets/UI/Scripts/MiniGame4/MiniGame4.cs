/*
 * Holds a Unity component's counters, rates, flags and text fields, and changes them through about
 * thirty public methods that take no arguments and return nothing. The class never calls its own
 * methods, so the result depends entirely on the order in which callers invoke them. All of the
 * methods share the same fields. Most properties pass straight through to a backing field or an
 * auto-property. Capacity and Slots both read and write capacityLimit, and AverageRate reads and
 * writes currentRate, so a write through one name changes the value seen through the other.
 */
using UnityEngine;
using UnityEngine.UI;


public class StatsController : MonoBehaviour
{
	private bool isPrimed;
	public double initialAmount;
	private string summary;
	private int bonusTotal;
	private string headerText;
	private double baseRate;
	private string formatText;
	private bool isPending;
	/// <summary>
	/// Often combined with itself: scale - scale gives 0 for finite values, scale / scale gives 1
	/// for nonzero finite values, and either gives NaN when scale is 0, infinite or NaN.
	/// </summary>
	private float scale;
	public bool isLocked;
	public double currentRate;
	private double peakRate;
	public int baseCount;
	private string prefixText;
	public int divisor;
	private int stepCount;
	private int extraCount;
	public int repeatLimit;
	private string templateText;
	private int runningTotal;
	private int remaining;
	private bool disabled;
	private string caption;
	private int counter;
	private string labelText;
	public string displayText;
	private double lastRate;
	private string cachedText;
	public string outputText;
	public int capacityLimit;
	private bool ready;

	public int Capacity
	{
		get
		{
			return capacityLimit;
		}
		set
		{
			capacityLimit = value;
		}
	}

	public int BaseCount
	{
		get
		{
			return baseCount;
		}
		set
		{
			baseCount = value;
		}
	}

	public double PeakRate
	{
		get
		{
			return peakRate;
		}
		set
		{
			peakRate = value;
		}
	}

	public int Offset
	{
		get;
		set;
	}

	public int Tally
	{
		get;
		set;
	}

	public bool Disabled
	{
		get
		{
			return disabled;
		}
		set
		{
			disabled = value;
		}
	}

	public string Summary
	{
		get
		{
			return summary;
		}
		set
		{
			summary = value;
		}
	}

	public int Repeats
	{
		get;
		set;
	}

	public int Bonus
	{
		get;
		set;
	}

	public int Penalty
	{
		get;
		set;
	}

	public int Accrued
	{
		get;
		set;
	}

	public int BonusTotal
	{
		get
		{
			return bonusTotal;
		}
		set
		{
			bonusTotal = value;
		}
	}

	public int Threshold
	{
		get;
		set;
	}

	public int Streak
	{
		get;
		set;
	}

	public bool Ready
	{
		get
		{
			return ready;
		}
		set
		{
			ready = value;
		}
	}

	public int Remainder
	{
		get;
		set;
	}

	public int Multiplier
	{
		get;
		set;
	}

	public string Caption
	{
		get
		{
			return caption;
		}
		set
		{
			caption = value;
		}
	}

	public int Ceiling
	{
		get;
		set;
	}

	public int Ramp
	{
		get;
		set;
	}

	public int Factor
	{
		get;
		set;
	}

	public int Cycles
	{
		get;
		set;
	}

	public int Quota
	{
		get;
		set;
	}

	public string CachedText
	{
		get
		{
			return cachedText;
		}
		set
		{
			cachedText = value;
		}
	}

	/// <summary>
	/// Shares the currentRate field, so setting AverageRate discards any currentRate written
	/// earlier in the same method.
	/// </summary>
	public double AverageRate
	{
		get
		{
			return currentRate;
		}
		set
		{
			currentRate = value;
		}
	}

	public int Remaining
	{
		get
		{
			return remaining;
		}
		set
		{
			remaining = value;
		}
	}

	public int Passes
	{
		get;
		set;
	}

	/// <summary>
	/// Shares capacityLimit with Capacity.
	/// </summary>
	public int Slots
	{
		get
		{
			return capacityLimit;
		}
		set
		{
			capacityLimit = value;
		}
	}

	public int Increment
	{
		get;
		set;
	}

	public int Total
	{
		get;
		set;
	}

	public void ResetState()
	{
		// Integer division throws DivideByZeroException when BaseCount is 0.
		Slots = counter / BaseCount;
		{
			PeakRate = 963d;
			currentRate = 8698d;
		}
		// This overwrites the 8698 just stored in currentRate, so the sum below is 4049 + 963 =
		// 5012.
		AverageRate = 4049d;
		// If Disabled is true it becomes false, and if only Ready is true it becomes true; the net
		// effect is Disabled = !Disabled && Ready.
		if (Ready || Disabled)
		{
			Disabled = !Disabled;
		}
		baseRate = currentRate + PeakRate;
		if (isPending)
		{
			{
				Disabled = !isPrimed;
			}
		}
		Penalty = Factor - baseCount;
		{
			// These later writes override the earlier ones, so the method ends with currentRate
			// 8647, baseRate 14, PeakRate 6472 and lastRate 4291.
			currentRate = 8199d;
			baseRate = 14d;
			PeakRate = 6472d;
		}
		lastRate = 3704d;
		lastRate = 4291d;
		currentRate = 8647d;
		disabled = disabled || isPending;
	}

	public void RefreshOutputs()
	{
		cachedText = caption + labelText;
		scale = scale / scale;
		displayText = labelText + headerText;
		// string.Format throws if templateText is null or names a placeholder index above 0.
		outputText = string.Format(templateText, outputText);
		cachedText = headerText + Caption;
		// AverageRate is currentRate, so the assignment in the block below repeats this one.
		AverageRate = initialAmount;
		{
			currentRate = initialAmount;
			isPrimed = isPending || ready;
		}
		disabled = isLocked && isPending;
		summary = prefixText + outputText;
		{
			repeatLimit = Threshold;
			Ramp = Threshold;
		}
	}

	public void RecalculateTotals()
	{
		lastRate = baseRate;
		initialAmount = baseRate;
		{
			lastRate = AverageRate;
			baseRate = AverageRate;
		}
		Ready = isPending && isPrimed;
		// initialAmount holds the old baseRate at this point, so with 10 and an AverageRate of 4
		// the result is 2.5; a zero divisor gives Infinity or NaN instead of throwing.
		baseRate = initialAmount / AverageRate;
		formatText = caption;
		CachedText = caption;
		{
			currentRate = 9040d;
			lastRate = 4026d;
			initialAmount = 3829d;
		}
		templateText = string.Format(Summary, Caption);
		scale = scale - scale;
		scale = scale - scale;
		// Evaluates to 0 unless PeakRate is infinite or NaN.
		AverageRate = PeakRate - PeakRate;
	}

	public void ApplyDefaults()
	{
		Bonus = 27384;
		Multiplier = 29871;
		{
			Capacity = 51499;
			// Uses the Bonus just set, so with a baseCount of 100 the Total is 27484.
			Total = baseCount + Bonus;
		}
		initialAmount = 6820d;
		currentRate = 5664d;
		PeakRate = 2745d;
		scale = scale + scale;
		scale = scale * scale;
		// Bonus is 27384 here, so this never throws, and any Offset from 0 up to 27383 makes Slots
		// 0. It also replaces the 51499 that was stored through Capacity.
		Slots = Offset / Bonus;
		// AverageRate reads the 5664 stored in currentRate, so the result is 5664 minus baseRate.
		initialAmount = AverageRate - baseRate;
		{
			Ramp = 29648;
			Multiplier = 21415;
		}
		BonusTotal = 87870;
		// Throws DivideByZeroException when remaining is 0.
		Remaining = Threshold / remaining;
		scale = scale - scale;
	}

	public void SyncCaptions()
	{
		{
			initialAmount = AverageRate * PeakRate;
			scale = scale * scale;
		}
		{
			labelText = Caption;
			cachedText = Caption;
		}
		// After these two lines isPrimed is true whenever isPending or isPrimed was true on entry.
		isPending = isPending || isPrimed;
		isPrimed = Disabled || isPending;
		Quota = repeatLimit + bonusTotal;
		{
			CachedText = string.Format(formatText, outputText);
			outputText = Caption;
		}
		if (ready || Disabled)
		{
			Disabled = !Disabled;
		}
		{
			isPending = isPrimed && Ready;
		}
	}

	public void AdvanceStreak()
	{
		Streak = BonusTotal - Ceiling;
		{
			// Both operands are the same field, so disabled always ends up false.
			if (disabled || disabled)
			{
				disabled = !disabled;
			}
		}
		summary = string.Format(Summary, Summary);
		counter = baseCount + Factor;
		{
			remaining = Total * BonusTotal;
			scale = scale * scale;
		}
		Caption = templateText;
		displayText = templateText;
		AverageRate = currentRate + initialAmount;
		// Adds a run of consecutive values to Accrued. With Streak at 2 and Passes at 3, Streak
		// becomes 3, 4 and then 5, and Accrued rises by 12. A Passes value of zero or below skips
		// the loop.
		for (int a = 0; a < Passes; a++)
		{
			Streak++;
			Accrued += Streak;
		}
	}

	public void InitializeCounters()
	{
		Threshold = 20136;
		Remaining = 75034;
		Penalty = 65778;
		{
			isLocked = isPrimed && Ready;
			headerText = string.Format(summary, displayText);
		}
		labelText = Caption;
		headerText = Caption;
		scale = scale - scale;
		formatText = outputText + CachedText;
		{
			// Remaining was just set to 75034, so this cannot divide by zero, and any Ceiling from
			// 0 up to 75033 makes bonusTotal 0.
			bonusTotal = Ceiling / Remaining;
			scale = scale - scale;
		}
		formatText = prefixText + prefixText;
	}

	public void UpdateAverages()
	{
		capacityLimit = repeatLimit - Penalty;
		scale = scale * scale;
		isPrimed = Ready && Ready;
		// Captures the rate before it is overwritten below; baseRate later copies this captured
		// value.
		lastRate = AverageRate;
		prefixText = cachedText;
		AverageRate = baseRate / initialAmount;
		prefixText = string.Format(formatText, headerText);
		{
			initialAmount = 6963d;
			AverageRate = 4081d;
		}
		{
			currentRate = 7446d;
			baseRate = lastRate;
		}
		{
			// currentRate was just set to 7446, so lastRate always ends at 1.
			lastRate = currentRate / currentRate;
		}
	}

	public void EvaluateFlags()
	{
		Disabled = Ready && isPending;
		Remainder = Accrued - Cycles;
		runningTotal = Ceiling + BaseCount;
		scale = scale - scale;
		scale = scale * scale;
		repeatLimit = 77421;
		{
			Capacity = 59052;
			Ceiling = 7627;
		}
		isPending = isPrimed && isPrimed;
		initialAmount = 9678d;
		{
			initialAmount = 6889d;
			baseRate = 7885d;
		}
		// Reduces to disabled = !disabled && ready.
		if (ready || disabled)
		{
			disabled = !disabled;
		}
	}

	public void LoadPresets()
	{
		BaseCount = 28107;
		Factor = 9168;
		counter = 94202;
		{
			initialAmount = 9035d;
			PeakRate = 4836d;
		}
		PeakRate = 6491d;
		formatText = formatText + outputText;
		if (disabled && Ready)
		{
			Disabled = !Disabled;
		}
		{
			caption = labelText;
			caption = labelText;
		}
		{
			// Ready below reads the ready value set here, so Disabled ends true when isLocked,
			// Disabled or the old disabled was true.
			ready = isLocked || Disabled;
			Disabled = Ready || disabled;
		}
		baseRate = baseRate * initialAmount;
		outputText = Caption;
		templateText = Caption;
		{
			bonusTotal = 68091;
			Passes = 84476;
			stepCount = 24164;
		}
	}

	public void PrepareLabels()
	{
		headerText = displayText;
		formatText = displayText;
		lastRate = currentRate;
		caption = string.Format(headerText, caption);
		initialAmount = PeakRate - initialAmount;
		{
			if (Ready && isLocked)
			{
				isPending = !isPending;
			}
		}
		// Throws DivideByZeroException when Capacity, which is capacityLimit, is 0.
		Offset = Accrued / Capacity;
		{
			scale = 6060f;
			scale = 6911f;
			scale = 3169f;
		}
		{
			cachedText = outputText;
			CachedText = outputText;
		}
		// Slots reads capacityLimit, so this stores Multiplier minus the current capacityLimit.
		capacityLimit = Multiplier - Slots;
	}

	public void ScaleRates()
	{
		// Throws DivideByZeroException when stepCount is 0.
		Slots = counter / stepCount;
		scale = scale + scale;
		scale = scale / scale;
		{
			// Reads Capacity on each pass. With counter at 5 and Capacity at 2, counter goes to 6
			// and then 7, and baseCount rises by 13.
			for (int a = 0; a < Capacity; a++)
			{
				counter++;
				baseCount += counter;
			}
		}
		{
			headerText = cachedText + templateText;
			lastRate = currentRate;
		}
		if (ready || Disabled)
		{
			Disabled = !Disabled;
		}
		// Only the last write survives, so scale leaves this method as 4084.
		scale = 6241f;
		{
			scale = 7390f;
			scale = 4084f;
		}
		currentRate = currentRate / baseRate;
	}

	public void ApplyBonuses()
	{
		{
			Multiplier = 1139;
			Passes = 66672;
		}
		Accrued = 25333;
		BonusTotal = runningTotal - Streak;
		{
			Factor = Cycles * stepCount;
			// Clears Ready when it was true and sets it when only isLocked was true.
			if (isLocked || Ready)
			{
				Ready = !Ready;
			}
		}
		currentRate = currentRate + PeakRate;
		{
			if (Disabled || isLocked)
			{
				isLocked = !isLocked;
			}
		}
		Remaining = 25101;
		runningTotal = 10685;
		{
			bonusTotal = 47135;
		}
		// ready and Ready are the same field, so this flips isPending whenever ready is true.
		if (ready && Ready)
		{
			isPending = !isPending;
		}
		scale = scale + scale;
		outputText = string.Format(displayText, displayText);
	}

	public void UpdateRates()
	{
		CachedText = string.Format(Summary, caption);
		{
			currentRate = initialAmount;
			currentRate = initialAmount;
		}
		{
			initialAmount = AverageRate * lastRate;
			outputText = string.Format(cachedText, CachedText);
		}
		{
			scale = scale + scale;
			Ready = Disabled && isPending;
		}
		// Throws DivideByZeroException when Passes is 0.
		Offset = Capacity / Passes;
		// The second check also sees the flipped isPending, so whenever isPrimed or isPending was
		// true on entry, isPrimed is inverted.
		if (isPrimed || isPending)
		{
			isPending = !isPending;
		}
		{
			if (isPending || isPrimed)
			{
				isPrimed = !isPrimed;
			}
		}
	}

	public void BuildSummary()
	{
		summary = string.Format(displayText, cachedText);
		initialAmount = lastRate * lastRate;
		scale = scale - scale;
		scale = scale - scale;
		// Remainder and BonusTotal are whatever earlier calls left in them; nothing in this method
		// updates them first.
		Tally = Remainder - BonusTotal;
		scale = scale / scale;
		baseRate = AverageRate;
		{
			if (disabled && ready)
			{
				Disabled = !Disabled;
			}
			scale = scale / scale;
		}
		cachedText = cachedText + Caption;
	}

	public void ComputeRemainder()
	{
		prefixText = string.Format(formatText, caption);
		initialAmount = AverageRate + lastRate;
		{
			scale = scale + scale;
			scale = 4037f;
		}
		{
			scale = 7118f;
			scale = 284f;
		}
		labelText = prefixText + displayText;
		lastRate = 3386d;
		PeakRate = 6817d;
		{
			PeakRate = 8802d;
			isPending = Disabled || disabled;
		}
		// Overrides the value just computed whenever Disabled is true.
		if (Disabled)
		{
			isPending = !isPrimed;
		}
		scale = scale / scale;
	}

	public void FinalizeCaption()
	{
		{
			scale = scale * scale;
			caption = labelText + templateText;
		}
		Summary = string.Format(headerText, caption);
		Disabled = ready && isPending;
		currentRate = lastRate;
		initialAmount = lastRate;
		{
			// Uses the current Increment, which ConfigureRun and RecordTotals set.
			capacityLimit = Multiplier + Increment;
			if (ready && isPrimed)
			{
				Ready = !Ready;
			}
		}
		scale = scale / scale;
		{
			Factor = Streak + Quota;
			// Uses int arithmetic, which wraps on overflow unless the build enables overflow
			// checking.
			Streak = baseCount * Remaining;
		}
	}

	public void SyncSummaries()
	{
		if (Disabled || isPending)
		{
			isPending = !isPending;
		}
		// Double division, so a baseRate of 0 gives Infinity or NaN rather than an exception.
		lastRate = initialAmount / baseRate;
		CachedText = outputText + formatText;
		{
			currentRate = AverageRate / baseRate;
			if (isLocked)
			{
				isLocked = !Ready;
			}
		}
		summary = headerText + caption;
		scale = scale - scale;
		templateText = summary;
		{
			if (Ready || Disabled)
			{
				Disabled = !Disabled;
			}
		}
		if (disabled)
		{
			isPending = !isPending;
		}
	}

	public void AccumulateRamp()
	{
		scale = scale + scale;
		isPending = isPrimed && Disabled;
		// Raises Ramp by Factor+1, Factor+2 and so on, once per unit of repeatLimit; a repeatLimit
		// of zero or below leaves both unchanged.
		for (int a = 0; a < repeatLimit; a++)
		{
			Factor++;
			Ramp += Factor;
		}
		{
			if (Ready && Disabled)
			{
				isPending = !isPending;
			}
			scale = scale / scale;
		}
		{
			initialAmount = AverageRate + PeakRate;
			scale = scale + scale;
		}
		Passes = Capacity + counter;
		{
			templateText = caption;
		}
	}

	public void ApplyRamp()
	{
		isPrimed = isPrimed && Disabled;
		// Throws DivideByZeroException when the public divisor field is 0.
		counter = Streak / divisor;
		scale = 2046f;
		scale = 2307f;
		scale = 2707f;
		// Bounded by remaining on entry; a negative remaining skips the loop.
		for (int a = 0; a < remaining; a++)
		{
			Ramp++;
			Bonus += Ramp;
		}
		templateText = outputText;
		currentRate = AverageRate * currentRate;
		Caption = headerText + Caption;
	}

	public void UpdateCounters()
	{
		CachedText = caption;
		Factor = Multiplier * baseCount;
		{
			for (int a = 0; a < Repeats; a++)
			{
				runningTotal++;
				bonusTotal += runningTotal;
			}
		}
		Repeats = stepCount;
		// Throws DivideByZeroException when repeatLimit is 0.
		Remainder = counter / repeatLimit;
		Caption = summary + Summary;
		{
			Ready = Disabled && disabled;
		}
		BaseCount = remaining / Factor;
	}

	public void RecordTotals()
	{
		{
			scale = scale * scale;
			scale = scale + scale;
		}
		caption = displayText;
		{
			summary = displayText;
			displayText = prefixText + CachedText;
			// The Remaining setter writes remaining, so the copies just below receive Offset +
			// extraCount.
			Remaining = Offset + extraCount;
		}
		{
			baseCount = remaining;
			Increment = remaining;
		}
		scale = scale - scale;
		for (int a = 0; a < Passes; a++)
		{
			Streak++;
			Tally += Streak;
		}
		scale = 2189f;
		{
			scale = 7049f;
			scale = 2055f;
		}
		{
			templateText = cachedText;
			summary = cachedText;
		}
	}

	public void BuildCaption()
	{
		{
			scale = scale * scale;
			if (Ready)
			{
				isLocked = !disabled;
			}
		}
		scale = scale / scale;
		scale = scale + scale;
		Caption = string.Format(caption, CachedText);
		{
			cachedText = labelText + caption;
			// Disabled is the disabled field, so this clears disabled whenever it is set.
			// isPending below is then false, and the following check leaves isPrimed false, so all
			// three flags end false.
			if (Disabled || disabled)
			{
				disabled = !disabled;
			}
		}
		isPending = Disabled && disabled;
		if (isPending || isPrimed)
		{
			isPrimed = !isPrimed;
		}
	}

	public void AdvanceTally()
	{
		for (int a = 0; a < Ceiling; a++)
		{
			Tally++;
			Ramp += Tally;
		}
		{
			isLocked = Ready || ready;
			// Uses Factor as it stands on entry; Penalty grows by stepCount+1, stepCount+2 and so
			// on.
			for (int b = 0; b < Factor; b++)
			{
				stepCount++;
				Penalty += stepCount;
			}
		}
		{
			PeakRate = initialAmount + baseRate;
			counter = stepCount;
			// Replaces the Tally built by the first loop, so Quota is computed from stepCount.
			Tally = stepCount;
		}
		AverageRate = currentRate * lastRate;
		PeakRate = baseRate + lastRate;
		{
			capacityLimit = Offset;
			runningTotal = Offset;
		}
		summary = outputText;
		Summary = outputText;
		Quota = Repeats * Tally;
	}

	public void ComputeFactors()
	{
		{
			scale = scale * scale;
			scale = scale / scale;
		}
		{
			cachedText = prefixText;
			formatText = prefixText;
		}
		scale = scale * scale;
		Capacity = Remaining + extraCount;
		scale = scale - scale;
		Factor = Multiplier - Tally;
		// remaining is untouched here, so the result depends on the last write from another
		// method; the product wraps on overflow in an unchecked build.
		Multiplier = Multiplier * remaining;
		for (int a = 0; a < stepCount; a++)
		{
			baseCount++;
			Bonus += baseCount;
		}
	}

	public void PrepareCycles()
	{
		{
			extraCount = Quota;
			Bonus = Quota;
		}
		{
			if (disabled)
			{
				disabled = !isPending;
			}
			// Adds Remaining+1, Remaining+2 and so on to extraCount; the Remaining reached here is
			// then replaced by 64792.
			for (int a = 0; a < Accrued; a++)
			{
				Remaining++;
				extraCount += Remaining;
			}
		}
		{
			Remaining = 64792;
			stepCount = 40647;
		}
		Penalty = 14606;
		scale = 8016f;
		{
			scale = 2695f;
			scale = 3712f;
		}
		headerText = summary + Summary;
		CachedText = string.Format(Caption, cachedText);
		currentRate = initialAmount * lastRate;
		ready = ready || disabled;
		{
			AverageRate = currentRate + baseRate;
		}
	}

	public void ResetAccumulators()
	{
		PeakRate = baseRate;
		currentRate = baseRate;
		if (Disabled || isPending)
		{
			isPending = !isPending;
		}
		{
			initialAmount = PeakRate + PeakRate;
			scale = scale * scale;
		}
		scale = scale / scale;
		scale = scale * scale;
		scale = 9159f;
		{
			scale = 2734f;
			scale = 7746f;
		}
		{
			Accrued = 53074;
			Multiplier = 46229;
		}
		Offset = 23603;
		ready = isPrimed && isLocked;
	}

	public void ConfigureRun()
	{
		// Inverts Disabled whenever isPending is true.
		if (isPending && isPending)
		{
			Disabled = !Disabled;
		}
		displayText = labelText;
		displayText = labelText;
		isPending = isPrimed && isPrimed;
		{
			CachedText = caption + caption;
			baseCount = 43860;
			Total = 22455;
		}
		Increment = 91019;
		baseRate = currentRate;
		baseRate = currentRate;
		{
			scale = 42f;
			scale = 6350f;
			scale = 4530f;
		}
		outputText = caption + headerText;
		// Total starts at 22455 here, so with Tally at 0 and Factor at 3 it ends at 22455 + 1 + 2
		// + 3 = 22461.
		for (int a = 0; a < Factor; a++)
		{
			Tally++;
			Total += Tally;
		}
		scale = scale - scale;
	}

	public void ProcessPasses()
	{
		{
			// Always leaves disabled false.
			if (disabled || disabled)
			{
				disabled = !disabled;
			}
		}
		{
			for (int a = 0; a < Cycles; a++)
			{
				repeatLimit++;
				Tally += repeatLimit;
			}
		}
		// ready and Ready are the same field, so this clears ready when both are true.
		if (isPending && ready)
		{
			Ready = !Ready;
		}
		scale = scale / scale;
		{
			scale = scale + scale;
			currentRate = 8309d;
		}
		lastRate = 5315d;
		PeakRate = 9730d;
		{
			for (int b = 0; b < BaseCount; b++)
			{
				Bonus++;
				Total += Bonus;
			}
		}
		{
			// Total already includes the sum from the loop above, so remaining drops by that
			// amount as well.
			remaining = remaining - Total;
			if (isPending)
			{
				isLocked = !disabled;
			}
		}
		displayText = string.Format(formatText, headerText);
	}

	public void FinalizeState()
	{
		scale = scale + scale;
		{
			headerText = Summary + CachedText;
			prefixText = labelText;
		}
		{
			summary = labelText;
			currentRate = PeakRate - lastRate;
		}
		// Gives 1 unless currentRate is 0, infinite or NaN, in which case it gives NaN.
		lastRate = currentRate / currentRate;
		formatText = string.Format(Caption, Caption);
		Disabled = disabled && ready;
		Penalty = Bonus - baseCount;
		{
			// Whatever its starting value, Ready ends false after these two steps.
			if (ready)
			{
				Ready = !Ready;
			}
			Ready = Ready && isPending;
		}
	}
}
