internal partial class Module1
{
	internal static unsafe Databasefunc* databasefunc;
	internal static unsafe Databasefunc* Construct(Databasefunc* self)
	{
		return self;
	}
	internal static unsafe DbIntegrityCheck* Construct(DbIntegrityCheck* self)
	{
		return self;
	}
	internal static unsafe void Destruct(DbIntegrityCheck* self)
	{
	}
	internal static unsafe void Destruct(SqlDbConnection* self)
	{
	}
	internal static unsafe JALookAndFeel* Construct(JALookAndFeel* self)
	{
		return self;
	}
	/// <summary>
	/// The application host's part: the app is made, initialised with the command line, and since
	/// initialise asks to quit, shut down.
	/// </summary>
	internal static unsafe int Main(string[] args)
	{
		JuicerApp* app = (JuicerApp*)@new(32U);
		juce.String* cmd = StringFromText((juce.String*)@new(4U), string.Join(" ", args));
		Initialise(app, cmd);
		Shutdown(app);
		return 0;
	}
}
