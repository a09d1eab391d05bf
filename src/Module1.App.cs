internal partial class Module1
{
	internal static unsafe Databasefunc* akj;
	internal static unsafe Databasefunc* bog(Databasefunc* self)
	{
		return self;
	}
	internal static unsafe DbIntegrityCheck* beu(DbIntegrityCheck* self)
	{
		return self;
	}
	internal static unsafe void bev(DbIntegrityCheck* self)
	{
	}
	internal static unsafe void bxg(SqlDbConnection* self)
	{
	}
	internal static unsafe JALookAndFeel* cfa(JALookAndFeel* self)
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
		bnw(app, cmd);
		boa(app);
		return 0;
	}
}
