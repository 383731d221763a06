using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;


namespace BELRANIA
{
    /// <summary>
    /// Umożliwia wsadowe logowanie zdarzeń. 
    /// Dane są buforowane w wewnętrznym buforze tekstowym i okresowo
    /// wypisywane do RichTextBox, co zmniejsza narzut GUI i unika migotania.
    /// Umożliwia automatyczne przewijanie na dół przy pojawianiu się
    /// nowych linii tekstu.
    /// </summary>
    public class BufferedLogger
    {
        /// <summary>
        /// Poprzez visibleLinesForAutoscroll definiowana jest granica auto-przewijania
        /// W przypadku gdy ostatni wiersz tekstu znajduje się poza określoną liczbą linii od dołu,
        /// auto-przewijanie jest wyłączone 
        /// </summary>
        public BufferedLogger(
            RichTextBox outputBox,
            int flushIntervalMs = 500,
            int visibleLinesForAutoscroll = 2,
            string logFilePath = null)
        {
            // Null is rejected here so Flush and the autoscroll check never have to test the
            // output box.
            _outputBox = outputBox ?? throw new ArgumentNullException(nameof(outputBox));
            _visibleLinesForAutoscroll = visibleLinesForAutoscroll;

            // Włączenie logowania do pliku jeżeli logFilePath != null 
            if (!string.IsNullOrWhiteSpace(logFilePath))
            {
                _logFilePath = logFilePath;
                _logToFile = true;
            }

            // A Windows Forms timer raises Tick through the message loop of the thread that
            // created it, so timer-driven flushes run on the UI thread.
            _flushTimer = new Timer { Interval = flushIntervalMs }; // co flushIntervalMs wypisze zbuforowane dane w outputBox
            _flushTimer.Tick += (s, e) => Flush(); // Flush() 
            _flushTimer.Start();
        }

        /// <summary>
        /// Z reguły jest to jedyna metoda, którą będziemy używać;
        /// ewentualnie Flush(), gdy chcemy wymusić natychmiastowe wypisanie danych zbuforowanych;
        /// 
        /// W przypadku aktywnego auto-przewijania wywoływane jest ScrollToCaret()
        /// które przenosi pozycję SelectionStart na ostatnią linię tekstu.
        /// 
        /// </summary>
        /// <param name="message"></param>
        public void Log(string message)
        {
            // The timestamp is taken when Log is called, not at Flush, so an entry keeps its own
            // time even when it is shown up to one interval later.
            string logEntry = $"{DateTime.Now:HH:mm:ss} {message}{Environment.NewLine}";

            lock (_lock)
            {
                _buffer.Append(logEntry);
            }

            // A failed file write is ignored; the entry is already in the screen buffer either
            // way.
            if (_logToFile)
            {
                try
                {
                    File.AppendAllText(_logFilePath, logEntry);
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Metoda wywoływana jest okresowo timerem lub programowo.
        /// </summary>
        public void Flush()
        {
            string content = null;

            // The buffer is taken and cleared under the lock, and the UI append happens after the
            // lock is released, so Log callers never wait on the UI.
            lock (_lock)
            {
                if (_buffer.Length > 0)
                {
                    content = _buffer.ToString();
                    _buffer.Clear();
                }
            }

            if (!string.IsNullOrEmpty(content))
            {
                // Invoke blocks until the UI thread has appended the text.
                _outputBox.Invoke((MethodInvoker)(() =>
                {
                    bool autoscroll = AreLastLinesVisible(_outputBox, _visibleLinesForAutoscroll);
                    _outputBox.AppendText(content);

                    //jeżeli okno z tekstem zawiera ewidentny fragment tekstu (liczba linii)
                    //na samym dole to uaktywnia automatyczne przewijanie okna tekstowego
                    if (autoscroll)
                    {
                        _outputBox.SelectionStart = _outputBox.TextLength;
                        _outputBox.ScrollToCaret();
                    }
                }));
            }
        }

        bool AreLastLinesVisible(RichTextBox rtb, int visibleLineCount)
        {
            // Line indexes are zero-based; Flush counts them before it appends new text.
            int totalLines = rtb.GetLineFromCharIndex(rtb.TextLength) + 1;

            // The character at the bottom-left pixel of the client area marks the lowest visible
            // line.
            int lastVisibleLine = rtb.GetLineFromCharIndex(
            rtb.GetCharIndexFromPosition(new Point(1, rtb.ClientSize.Height - 1)));

            // Example: with 100 lines and visibleLineCount 2, autoscroll happens only when the
            // lowest visible line index is 98 or more.
            return (totalLines - visibleLineCount) <= lastVisibleLine;
        }
        readonly RichTextBox _outputBox;
        readonly Timer _flushTimer;
        readonly StringBuilder _buffer = new StringBuilder();
        readonly object _lock = new object();

        readonly int _visibleLinesForAutoscroll;
        readonly string _logFilePath;
        readonly bool _logToFile;
    }
}
