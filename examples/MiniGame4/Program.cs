/*
 * Drives a StatsController from the command line. Each argument is either the name of a public
 * parameterless method to invoke, or name=value, whose text is converted and assigned to a public
 * field, or to a property when no field has that name. A failing argument is reported on standard
 * error and sets the exit code to 1, but later arguments still run. After all arguments, the
 * public fields and then the public properties are printed in declaration order.
 */
using System;
using System.Globalization;
using System.Reflection;

// Plays Unity's part for StatsController: creates the component, sets its public fields and
// properties (name=value), calls its public methods by name as SendMessage does (Name), then
// prints its public state.
public static class Program
{
	public static int Main(string[] args)
	{
		StatsController stats = new StatsController();
		Type type = typeof(StatsController);
		int exitCode = 0;
		foreach (string arg in args)
		{
			// The split is at the first '=', so the value may itself contain '=': "Summary=a=b"
			// assigns "a=b".
			int equals = arg.IndexOf('=');
			string name = equals < 0 ? arg : arg.Substring(0, equals);
			try
			{
				if (equals < 0)
				{
					// Type.EmptyTypes matches only a parameterless overload, so a method that
					// takes parameters is reported as missing.
					MethodInfo method = type.GetMethod(name, Type.EmptyTypes);
					if (method == null)
					{
						throw new MissingMethodException("StatsController has no public method " + name);
					}
					method.Invoke(stats, null);
				}
				else
				{
					string text = arg.Substring(equals + 1);
					FieldInfo field = type.GetField(name);
					PropertyInfo property = type.GetProperty(name);
					if (field != null)
					{
						// With the invariant culture, "1.5" converts to 1.5 whatever the machine's
						// locale is; text that cannot be converted throws, and the catch below
						// reports it.
						field.SetValue(stats, Convert.ChangeType(text, field.FieldType, CultureInfo.InvariantCulture));
					}
					else if (property != null)
					{
						property.SetValue(stats, Convert.ChangeType(text, property.PropertyType, CultureInfo.InvariantCulture));
					}
					else
					{
						throw new MissingMemberException("StatsController has no public field or property " + name);
					}
				}
			}
			catch (Exception e)
			{
				// Reflection wraps an exception thrown inside an invoked method or property setter
				// in TargetInvocationException; unwrapping it reports the method's own exception
				// type and message.
				if (e is TargetInvocationException && e.InnerException != null)
				{
					e = e.InnerException;
				}
				Console.Error.WriteLine(name + ": " + e.GetType().Name + ": " + e.Message);
				exitCode = 1;
			}
		}
		MemberInfo[] fields = type.GetFields();
		MemberInfo[] properties = type.GetProperties();
		// GetFields and GetProperties return members in no guaranteed order, and sorting by
		// metadata token puts them back in declaration order.
		Comparison<MemberInfo> declared = (a, b) => a.MetadataToken.CompareTo(b.MetadataToken);
		Array.Sort(fields, declared);
		Array.Sort(properties, declared);
		foreach (MemberInfo member in fields)
		{
			Print(member.Name, ((FieldInfo)member).GetValue(stats));
		}
		foreach (MemberInfo member in properties)
		{
			Print(member.Name, ((PropertyInfo)member).GetValue(stats));
		}
		return exitCode;
	}

	private static void Print(string name, object value)
	{
		// Convert.ToString with the invariant culture writes doubles with a '.' decimal point and
		// writes a null as an empty string.
		Console.WriteLine(name + " = " + Convert.ToString(value, CultureInfo.InvariantCulture));
	}
}
