/*
 * Shows a request wrapped in an object: Main gives a Receiver to CommandA, hands that command to
 * Invoke, then triggers it, and the Receiver prints one console line. Invoke holds only the latest
 * command and knows nothing of the Receiver. SetCommand must run before ExecuteCommand, which
 * reads the stored command.
 */
using System;
//应用场景：需要对行为进行记录、撤销或重做、事务等处理。命令模式是行为模式当中的：将请求封装为对象，以便使用不同的请求、队列或者日志来参数化其他对象。命令模式也支持可撤销的操作。
//优点： 1、降低系统的耦合度。 2、增加或删除命令非常方便。增加新的命令可以不改变现有代码，很容易地将它们加入到系统中。 3、可以比较容易地设计一个命令队列和宏命令（组合命令）。 4、方便实现 Undo 和 Redo 操作
//缺点：使用命令模式可能会导致某些系统存在过多的具体命令类，因为针对每一个对请求接收者的调用操作都需要设计一个具体命令类，因此在某些系统中可能需要提供大量的具体命令类，这将影响命令模式的使用。

namespace CommandPattern
{
    public interface ICommand
    {
        void Execute(string command);
    }
    public class CommandA:ICommand
    {
        Receiver _receiver;
        public CommandA (Receiver receiver)
        {
            _receiver = receiver;
        }
        public void Execute(string command)
        {
            _receiver.Action(command);
        }
    }
    public class Receiver
    {
        public void Action(string command)
        {
            Console.WriteLine("执行命令：" + command);
        }
    }
    public class Invoke
    {
        ICommand _command;
        public void SetCommand(ICommand command)
        {
            _command = command;
        }
        public void ExecuteCommand()
        {
            // The command's own ToString() becomes the text; CommandA keeps the default, so this
            // prints "执行命令：CommandPattern.CommandA".
            _command.Execute(_command.ToString());
        }
    }
    class Program
    {
        static void Main(string[] args)
        {
            Receiver receiver = new Receiver();
            ICommand command = new CommandA(receiver);
            Invoke invoke = new Invoke();
            invoke.SetCommand(command);
            invoke.ExecuteCommand();
            // Waits for a key so the console output stays visible.
            Console.ReadKey();
        }
    }
}
