using System.IO;

namespace memo_plus
{
    /// <summary>
    /// ImportFromRrfForm's twin for the program's subscriber CSV: one subscriber a line,
    /// "description;phone number".
    /// </summary>
    public class ImportFromCsvForm : ImportFromRrfForm
    {
        /// <summary>
        /// A line whose phone field is not a number, such as the header or a blank line, is
        /// skipped.
        /// </summary>
        protected override ControlGsm Read_subscribers(string filePath)
        {
            ControlGsm subscribers = new ControlGsm();
            foreach (string line in File.ReadAllLines(filePath))
            {
                string[] fields = line.Split(';');
                long number;
                if (fields.Length == 2 && long.TryParse(fields[1].Trim(), out number))
                {
                    subscribers.abonents.Add(new ControlGsmAbonents(fields[0].Trim(), fields[1].Trim()));
                }
            }
            return subscribers;
        }
    }
}
