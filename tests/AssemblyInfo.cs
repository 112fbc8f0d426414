// The client keeps its state in statics (Global, db_loader, the engine stand-in's player loop): test collections run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
