using System;

/// <summary>
/// The numbers of the tasks in the current batch, three digits each.
/// </summary>
public class TaskManager
{
    public readonly string[] task_numbers = new string[3];

    public TaskManager()
    {
        Instance = this;
    }

    public static TaskManager Instance { get; private set; }

    /// <summary>
    /// Pushes the next batch: the slots take the numbers that follow the highest one in use.
    /// </summary>
    public void PushNew()
    {
        int last = 0;
        foreach (string number in task_numbers)
        {
            if (!string.IsNullOrEmpty(number))
            {
                last = Math.Max(last, Convert.ToInt32(number));
            }
        }
        for (int i = 0; i < task_numbers.Length; i++)
        {
            task_numbers[i] = string.Format("{0:000}", last + i + 1);
        }
    }
}
