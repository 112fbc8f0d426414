// Stands in for BehaviorLibrary (behaviour trees: composites, decorators, conditionals, actions), written from the client's calls.
namespace BehaviorLibrary
{
	public enum BehaviorReturnCode
	{
		Failure,
		Success,
		Running
	}

	public class Behavior
	{
		private Components.BehaviorComponent _Root;

		public Behavior(Components.BehaviorComponent root)
		{
			_Root = root;
		}

		public BehaviorReturnCode Behave()
		{
			return _Root.Behave();
		}
	}
}

namespace BehaviorLibrary.Components
{
	public abstract class BehaviorComponent
	{
		public abstract BehaviorReturnCode Behave();
	}
}

namespace BehaviorLibrary.Components.Composites
{
	// Runs its children in order until one fails or is still running.
	public class Sequence : BehaviorComponent
	{
		private BehaviorComponent[] _Behaviors;

		public Sequence(params BehaviorComponent[] behaviors)
		{
			_Behaviors = behaviors;
		}

		public override BehaviorReturnCode Behave()
		{
			for (int i = 0; i < _Behaviors.Length; i++)
			{
				BehaviorReturnCode ret = _Behaviors[i].Behave();
				if (ret != BehaviorReturnCode.Success)
					return ret;
			}
			return BehaviorReturnCode.Success;
		}
	}

	// Runs its children in order until one succeeds or is still running.
	public class Selector : BehaviorComponent
	{
		private BehaviorComponent[] _Behaviors;

		public Selector(params BehaviorComponent[] behaviors)
		{
			_Behaviors = behaviors;
		}

		public override BehaviorReturnCode Behave()
		{
			for (int i = 0; i < _Behaviors.Length; i++)
			{
				BehaviorReturnCode ret = _Behaviors[i].Behave();
				if (ret != BehaviorReturnCode.Failure)
					return ret;
			}
			return BehaviorReturnCode.Failure;
		}
	}
}

namespace BehaviorLibrary.Components.Decorators
{
	public class Inverter : BehaviorComponent
	{
		private BehaviorComponent _Behavior;

		public Inverter(BehaviorComponent behavior)
		{
			_Behavior = behavior;
		}

		public override BehaviorReturnCode Behave()
		{
			switch (_Behavior.Behave())
			{
				case BehaviorReturnCode.Failure:
					return BehaviorReturnCode.Success;
				case BehaviorReturnCode.Success:
					return BehaviorReturnCode.Failure;
				default:
					return BehaviorReturnCode.Running;
			}
		}
	}

	public class Succeeder : BehaviorComponent
	{
		private BehaviorComponent _Behavior;

		public Succeeder(BehaviorComponent behavior)
		{
			_Behavior = behavior;
		}

		public override BehaviorReturnCode Behave()
		{
			_Behavior.Behave();
			return BehaviorReturnCode.Success;
		}
	}
}

namespace BehaviorLibrary.Components.Conditionals
{
	public class Conditional : BehaviorComponent
	{
		public delegate bool TestFunc();

		private TestFunc _Bool;

		public Conditional(TestFunc test)
		{
			_Bool = test;
		}

		public override BehaviorReturnCode Behave()
		{
			return _Bool() ? BehaviorReturnCode.Success : BehaviorReturnCode.Failure;
		}
	}
}

namespace BehaviorLibrary.Components.Actions
{
	public class BehaviorAction : BehaviorComponent
	{
		public delegate BehaviorReturnCode Func();

		private Func _Action;

		public BehaviorAction(Func action)
		{
			_Action = action;
		}

		public override BehaviorReturnCode Behave()
		{
			return _Action();
		}
	}
}
