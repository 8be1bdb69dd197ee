/*
 * Shows a caller-supplied WinForms form as a notification in the bottom-right corner of the
 * primary screen's working area, with an optional slide or fade when it opens and closes. Show
 * configures the form and hooks its Load and FormClosing events. Load starts a background thread
 * for the opening animation and, when auto-close is on, either a timed close thread or a watcher
 * thread that cancels and restarts that timer as the mouse enters and leaves the form. Worker
 * threads change the form through Control.Invoke using the private delegates, and closing the form
 * aborts whichever of the three threads still exist. RightBottomTipParameter carries the options
 * and a flag telling whether the form is currently shown.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

namespace TALTARIA
{
    /// <summary>
    /// Selects the animation for opening or closing. Style1 fades the form's opacity in or out, and
    /// Style2 slides it up from or down past the bottom edge of the working area. None just places
    /// the form on open, or closes it at once on close.
    /// </summary>
    public enum RightBottomTipEffective
    {
        /// <summary>
        /// 效果1
        /// </summary>
        Style1,
        /// <summary>
        /// 效果2
        /// </summary>
        Style2,
        /// <summary>
        /// 没效果
        /// </summary>
        None,
    }

    /// <summary>
    /// Handles one notification form per Show call. The form, the options and the three worker
    /// threads are fields set up from Show and then read and replaced by the event handlers and
    /// threads it sets off.
    /// </summary>
    public class RightBottomTip
    {
        /// <summary>
        /// 窗体对象
        /// </summary>
        private Form form = null;
        /// <summary>
        /// 桌面右下角提示参数对象
        /// </summary>
        private RightBottomTipParameter rightBottomTipParameter = null;
        /// <summary>
        /// 打开提示窗体线程对象
        /// </summary>
        private Thread openThread;
        /// <summary>
        /// 关闭提示窗体线程对象
        /// </summary>
        private Thread closeThread;
        /// <summary>
        /// 中断窗体关闭线程(鼠标滑过窗体时需要中断tip窗体自动关闭)
        /// </summary>
        private Thread interuptCloseThread;
        /// <summary>
        /// 窗体本来的不透明度
        /// </summary>
        private double baseOpacity = 1;

        /// <summary>
        /// 用到的有关将窗体置顶的API
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="hPos"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="cx"></param>
        /// <param name="cy"></param>
        /// <param name="nflags"></param>
        /// <returns></returns>
        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hPos, int x, int y, int cx, int cy, uint nflags);

        /// <summary>
        /// 展示信息栏
        /// </summary>
        /// <param name="_rightBottomTipParameter"></param>
        public void Show(RightBottomTipParameter _rightBottomTipParameter)
        {
            // The parameter object is kept for the form's whole lifetime. The worker threads read
            // its styles and timings, and both closing paths write its Isformstatus flag.
            this.rightBottomTipParameter = _rightBottomTipParameter;
            this.form = rightBottomTipParameter.Form;
            // A parameter built with a null form is rejected here, before any handler or thread is
            // set up.
            if (form == null)
            {
                throw new Exception("窗体不能实例化!");
            }

            //获取桌面右下角：屏幕宽度与和高度
            #region 获取桌面右下角
            //获取屏幕宽度
            int width = Screen.PrimaryScreen.WorkingArea.Width;
            //获取屏幕高度
            int height = Screen.PrimaryScreen.WorkingArea.Height;
            #endregion 

            //隐藏任务栏
            form.ShowInTaskbar = false;
            //设置窗体不能最大化
            form.MaximizeBox = false;
            //设置窗体不能最小化
            form.MinimizeBox = false;
            //修改窗体的标题名称
            form.Text = "消息通知";
            //设置窗体起始位置
            form.StartPosition = FormStartPosition.Manual;
            //设置窗体的位置在右下角
            form.Location = new Point(width, height);

            //获取窗体不透明度，如果为1则修改为0.99
            form.Opacity = form.Opacity == 1 ? 0.9999 : form.Opacity;
            //记录原本窗体的不透明度
            baseOpacity = form.Opacity;

            //设置form窗体的打开效果
            if (rightBottomTipParameter.OpenStyle == RightBottomTipEffective.Style1)
            {
                // With a Style1 open, the form starts fully transparent. baseOpacity, recorded
                // just above, is the level FormOpacity fades it back up to; an opacity of exactly
                // 1 was stored as 0.9999.
                form.Opacity = 0;
            }

            //注册窗体关闭事件
            form.FormClosing += new FormClosingEventHandler(form_FormClosing);
            //注册窗体加载事件
            form.Load += new EventHandler(form_Load);
            // Handlers are attached before Show because showing the form for the first time raises
            // Load, which starts the opening animation. The form was placed with its top-left
            // corner at the working area's bottom-right corner, so its body lies beyond the
            // working area until OpenForm moves it.
            form.Show();

            // The flag goes true once the form is shown and back to false when it closes.
            rightBottomTipParameter.Isformstatus = true;
        }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs however the form is closed, whether by CloseForm or by the user. Each worker
            // still alive is aborted, given up to 100 ms to end, and its field cleared. Any
            // exception here is swallowed, which can leave Isformstatus still true.
            try
            {
                //关掉窗体立即将相关线程关闭
                if (openThread != null)
                {
                    openThread.Abort();
                    openThread.Join(100);
                    openThread = null;
                }
                if (closeThread != null)
                {
                    closeThread.Abort();
                    closeThread.Join(100);
                    closeThread = null;
                }
                if (interuptCloseThread != null)
                {
                    interuptCloseThread.Abort();
                    interuptCloseThread.Join(100);
                    interuptCloseThread = null;
                }

                //退出则意味着窗体不存在了,Isformstatus属性设置为false
                this.rightBottomTipParameter.Isformstatus = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void form_Load(object sender, EventArgs e)
        {
            // The opening animation runs on a background thread at highest priority, reaching the
            // form only through Invoke, so Load returns at once.
            openThread = new Thread(OpenForm);
            openThread.IsBackground = true;
            openThread.Priority = ThreadPriority.Highest;
            //打开form窗体显示
            openThread.Start();

            //自动关闭：鼠标位于窗体上时中断关闭
            if (rightBottomTipParameter.AutoClose)
            {
                // With InteruptAutoClose, the watcher thread owns the close timer and starts
                // closeThread itself; otherwise the timer starts now. When AutoClose is false,
                // neither thread exists and the form stays until it is closed some other way.
                if (rightBottomTipParameter.InteruptAutoClose)
                {
                    interuptCloseThread = new Thread(InteruptCloeForm);
                    interuptCloseThread.IsBackground = true;
                    interuptCloseThread.Start();
                }
                else
                {
                    closeThread = new Thread(CloseForm);
                    closeThread.IsBackground = true;
                    closeThread.Start();
                }
            }
        }

        /// <summary>
        /// 中断关闭窗体
        /// </summary>
        private void InteruptCloeForm()
        {
            // Busy-waits, as CloseForm does, until the opening thread has stopped, so mouse
            // tracking begins only once the form is in its final place.
            if (openThread != null)
            {
                while (!(openThread.ThreadState == ThreadState.Stopped))
                {
                }
            }

            // Polling interval for the mouse position, so the hover check runs about twice a
            // second.
            int millisecondThread = 500;
            // oneday is true while a pending close may still need cancelling. It turns false after
            // a cancel and true again when a new timer starts, so each hover cancels at most once.
            bool oneday = true;
            // The loop has no exit of its own. It ends when FormClosing aborts this thread, or
            // with the process, since the thread is a background one.
            while (true)
            {
                //获取屏幕上鼠标指针的当前坐标，判断是否位于窗体区域内
                Point point = Control.MousePosition;
                //鼠标位于窗体上
                Rectangle rect = new Rectangle(form.Location.X, form.Location.Y, form.Width, form.Height);    
                // The rectangle is built from the form's Location and size, which for a top-level
                // form are screen coordinates, the same space as Control.MousePosition.
                if (rect.Contains(point))
                {
                    if (oneday)
                    {
                        //鼠标位于窗体上中断关闭窗体线程
                        if (closeThread != null)
                        {
                            // Hovering aborts the pending close, and the full MillisecondClose
                            // delay starts over when the mouse leaves. For example, with 5000 ms,
                            // a mouse entering after 3 s and leaving 2 s later makes the form
                            // close about 5 s after leaving, not 5 s after opening.
                            closeThread.Abort();
                            closeThread.Join(100);
                            closeThread = null;
                            oneday = false;

                            //中断窗体关闭线程后将窗体透明度重置
                            if (rightBottomTipParameter.CloseStyle == RightBottomTipEffective.Style1)
                            {
                                // With a Style1 close, the form is faded from its current opacity
                                // back up to baseOpacity on the UI thread.
                                if (form.InvokeRequired)
                                {
                                    //将FormOpacity方法转变为SetFormOpacityEventHandle委托
                                    SetFormOpacityEventHandle d = new SetFormOpacityEventHandle(FormOpacity);
                                    form.Invoke(d, true, rightBottomTipParameter.TimeOffsetShowEffectiveStyle);
                                }
                                else
                                {
                                    FormOpacity(true, rightBottomTipParameter.TimeOffsetShowEffectiveStyle);
                                }
                            }
                        }                        
                    }                    
                }
                else
                {   
                    //鼠标不在窗体上关闭窗体
                    if (closeThread == null)
                    {
                        // Runs when the mouse is outside and no timer is pending, which includes
                        // the first pass if the mouse starts off the form. A fresh close thread
                        // begins the full countdown. Apart from FormClosing, only a hover cancel
                        // resets closeThread to null, so this branch runs just at the start and
                        // after a cancel.
                        closeThread = new Thread(CloseForm);
                        closeThread.IsBackground = true;
                        closeThread.Start();
                        oneday = true;
                    }
                }
                //让线程睡眠一会，否则会一直循环造成机器卡死
                Thread.Sleep(millisecondThread);
            }
        }

        /// <summary>
        /// 打开tip窗体
        /// </summary>
        private void OpenForm()
        {
            // The final x puts the form's right edge on the working area's right edge. yLocation
            // is the working area's bottom, so yLocation − form.Height puts the form's bottom on
            // it.
            int xLocation = Screen.PrimaryScreen.WorkingArea.Width - form.Width; 
            int yLocation = Screen.PrimaryScreen.WorkingArea.Height;
            //将SetFormLocation方法转换为SetFormLocationEventHandle委托
            SetFormLocationEventHandle setFormLocationEventHandle = new SetFormLocationEventHandle(SetFormLocation);
            //将SetFormInvalidate方法转变为SetFormInvalidateEventHandle委托
            SetFormInvalidateEventHandle setFormInvalidateEventHandle = new SetFormInvalidateEventHandle(SetFormInvalidate);
            // Repaints the form and its children on the UI thread, then pauses 100 ms before any
            // movement starts.
            form.Invoke(setFormInvalidateEventHandle, true);
            Thread.Sleep(100);

            switch (rightBottomTipParameter.OpenStyle)
            {
                //设置窗体的打开效果方式2
                case RightBottomTipEffective.Style2:
                    // Style2 slides the form up from below the working area in 3-pixel steps, one
                    // Invoke per step, with no delay between steps. For a 100-pixel form, i runs
                    // 0, 3, …, 99, so the last position is yLocation − 99.
                    form.Invoke(setFormLocationEventHandle, xLocation, yLocation);
                    int offsetFormLocationY2 = 3;
                    for (int i = 0; i < form.Height; i += offsetFormLocationY2)
                    {
                        if (form.InvokeRequired)
                        {
                            form.Invoke(setFormLocationEventHandle, xLocation, yLocation - i);
                        }
                        else
                        {
                            form.Location = new Point(xLocation, yLocation - i);
                        }
                    }
                    break;
                //设置窗体的打开效果方式1
                case RightBottomTipEffective.Style1:
                    // Style1 places the form at its final position at once and fades it from the
                    // opacity 0 set in Show up to baseOpacity. The fade runs on the UI thread, so
                    // this thread waits in Invoke until it ends.
                    if (form.InvokeRequired)
                    {
                        form.Invoke(setFormLocationEventHandle, xLocation, yLocation - form.Height);
                        //将FormOpacity方法转变为SetFormOpacityEventHandle委托
                        SetFormOpacityEventHandle setFormOpacityEventHandle = new SetFormOpacityEventHandle(FormOpacity);
                        form.Invoke(setFormOpacityEventHandle, true, rightBottomTipParameter.TimeOffsetShowEffectiveStyle);
                    }
                    else
                    {
                        form.Location = new Point(xLocation, yLocation - form.Height);
                        FormOpacity(true, rightBottomTipParameter.TimeOffsetShowEffectiveStyle);
                    }
                    break;
                //设置窗体的打开效果方式None
                default:
                    // For None and any other value, the form jumps straight to its final position.
                    if (form.InvokeRequired)
                    {
                        form.Invoke(setFormLocationEventHandle, xLocation, yLocation - form.Height);
                    }
                    else
                    {
                        form.Location = new Point(xLocation, yLocation - form.Height);
                    }
                    break;
            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void CloseForm()
        {
            // Spins until the opening thread has stopped, so the close delay counts from the end
            // of the opening animation. With a 5000 ms delay and a 4 s fade-in, the form starts
            // closing about 9 s after Load.
            if (openThread != null)
            {
                while (!(openThread.ThreadState == ThreadState.Stopped))
                {
                }
            }
            // If the watcher thread aborts this thread during the sleep, nothing below runs and
            // the form stays open.
            System.Threading.Thread.Sleep(rightBottomTipParameter.MillisecondClose);

            //将SetFormLocation方法转换为SetFormLocationEventHandle委托
            SetFormLocationEventHandle setFormLocationEventHandle = new SetFormLocationEventHandle(SetFormLocation);
            //将SetFormClose方法转换为SetFormCloseEventHandle委托
            SetFormCloseEventHandle setFormCloseEventHandle = new SetFormCloseEventHandle(SetFormClose);
            switch (rightBottomTipParameter.CloseStyle)
            {
                case RightBottomTipEffective.Style2:
                    {
                        // midlewareHeight is the y at which the form's bottom meets the working
                        // area's bottom. A form whose top is above it is first moved down to it,
                        // so the slide starts from the resting position.
                        int midlewareHeight = Screen.PrimaryScreen.WorkingArea.Height - form.Height;
                        if (midlewareHeight > form.Location.Y)
                        {
                            form.Invoke(setFormLocationEventHandle, form.Location.X, midlewareHeight);
                        }

                        int locationX = form.Location.X;
                        int locationY = form.Location.Y;
                        int offsetFormLocationY = 3;
                        // Moves the form down by its own height in 3-pixel steps, carrying it
                        // below the working area before it is closed.
                        for (int i = 0; i < form.Height; i += offsetFormLocationY)
                        {
                            if (form.InvokeRequired)
                            {
                                form.Invoke(setFormLocationEventHandle, locationX, locationY + i);
                            }
                            else
                            {
                                form.Location = new Point(locationX, locationY + i);
                            }
                        }
                    }
                    break;
                // Style1 fades the form down from its current opacity. None matches neither case,
                // so the form closes at once.
                case RightBottomTipEffective.Style1:
                    if (form.InvokeRequired)
                    {
                        //将FormOpacity方法转变为SetFormOpacityEventHandle委托
                        SetFormOpacityEventHandle setFormOpacityEventHandle = new SetFormOpacityEventHandle(FormOpacity);
                        form.Invoke(setFormOpacityEventHandle, false, rightBottomTipParameter.TimeOffsetShowEffectiveStyle);
                    }
                    else
                    {
                        FormOpacity(false, rightBottomTipParameter.TimeOffsetShowEffectiveStyle);
                    }
                    break;
            }
            // From this worker, the close goes through Invoke, and the form's FormClosing handler
            // then clears Isformstatus. The direct branch also sets the flag itself.
            if (form.InvokeRequired)
            {
                form.Invoke(setFormCloseEventHandle);
            }
            else
            {
                form.Close();
                rightBottomTipParameter.Isformstatus = false;
            }
        }

        /// <summary>
        /// 设置窗体位置
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        private void SetFormLocation(int x, int y)
        {
            // Target of SetFormLocationEventHandle. Every shown call to it goes through
            // Control.Invoke, so it runs on the form's UI thread.
            form.Location = new Point(x, y);
        }

        /// <summary>
        /// 设置窗体重绘
        /// </summary>
        /// <param name="bInvalidateChildren"></param>
        private void SetFormInvalidate(bool bInvalidateChildren)
        {
            form.Invalidate(bInvalidateChildren);
        }

        /// <summary>
        /// 设置窗体关闭
        /// </summary>
        private void SetFormClose()
        {
            form.Close();
        }

        /// <summary>
        /// 设置form窗体的渐显渐消效果
        /// </summary>
        /// <param name="penOrClose"></param>
        /// <param name="timeOffset"></param>
        private void FormOpacity(bool penOrClose, int timeOffset)
        {
            // Runs on the UI thread and blocks it between steps. Each Thread.Sleep(timeOffset) is
            // followed by DoEvents, so paint and input messages are still handled during the fade.
            try
            {
                //计算form窗体不透明度
                double step, value, limit;
                //新窗体透明度逐步增加
                if (penOrClose)
                {
                    // Fade in: opacity rises by 0.05 per step until it would pass baseOpacity,
                    // then is set to exactly baseOpacity. From 0 to 0.9999 that is about 20 steps,
                    // or about 4 s at the default 200 ms.
                    value = form.Opacity;
                    step = 0.05;
                    limit = baseOpacity;
                    while (value <= limit)
                    {
                        form.Opacity = value;
                        System.Threading.Thread.Sleep(timeOffset);
                        System.Windows.Forms.Application.DoEvents();
                        value += step;
                    }

                    form.Opacity = limit;
                }
                //新窗体透明度逐步减少
                else
                {
                    // Fade out: opacity falls by 0.05 per step and stops once it would drop below
                    // 0.1, so the form is closed before it is fully transparent. From 0.9999 that
                    // is 18 steps.
                    value = form.Opacity;
                    step = -0.05;
                    limit = 0.1;
                    while (value >= limit)
                    {
                        form.Opacity = value;
                        System.Threading.Thread.Sleep(timeOffset);
                        System.Windows.Forms.Application.DoEvents();
                        value += step;

                        // The fade-out also ends early once closeThread reports Stopped. Any
                        // exception in either loop is swallowed by the catch below, leaving the
                        // opacity where it was.
                        if (closeThread.ThreadState == ThreadState.Stopped)
                        {
                            break;
                        } 
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 定义一个窗体关闭的委托SetFormCloseEventHandle
        /// </summary>
        private delegate void SetFormCloseEventHandle();

        /// <summary>
        /// 定义一个窗体重绘的委托SetFormInvalidateEventHandle
        /// </summary>
        private delegate void SetFormInvalidateEventHandle(bool bInvalidateChildren);

        /// <summary>
        /// 定义一个设置窗体位置的委托SetFormLocationEventHandle
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        private delegate void SetFormLocationEventHandle(int x, int y);

        /// <summary>
        /// 定义一个设置窗体不透明度的委托SetFormOpacityEventHandle
        /// </summary>
        /// <param name="penOrClose"></param>
        /// <param name="timeOffset"></param>
        private delegate void SetFormOpacityEventHandle(bool penOrClose, int timeOffset);
    }

    /// <summary>
    /// Options for one notification, handed to RightBottomTip.Show. The form is fixed at
    /// construction and has no setter. Isformstatus is the only value RightBottomTip writes back.
    /// </summary>
    public class RightBottomTipParameter
    {
        /// <summary>
        /// 显示的窗体
        /// </summary>
        private Form form;
        /// <summary>
        /// 显示的方式
        /// </summary>
        private RightBottomTipEffective openStyle;
        /// <summary>
        /// 关闭的方式
        /// </summary>
        private RightBottomTipEffective closeStyle;
        /// <summary>
        /// 效果时间间隔(毫秒)
        /// </summary>
        private int timeOffsetShowEffectiveStyle;
        /// <summary>
        /// 是否自动关闭
        /// </summary>
        private bool autoClose;
        /// <summary>
        /// 自动关闭需要时间
        /// </summary>
        private int millisecondClose;
        /// <summary>
        /// 鼠标滑过时是否继续显示窗体
        /// </summary>
        private bool interuptAutoClose;
        /// <summary>
        /// 窗体是否存在
        /// </summary>
        private bool isformstatus = false;

        /// <summary>
        /// Delay in milliseconds that CloseForm sleeps, after the opening animation ends, before
        /// the closing animation begins.
        /// </summary>
        public int MillisecondClose
        {
            get { return millisecondClose; }
            set { millisecondClose = value; }
        }

        public bool AutoClose
        {
            get { return autoClose; }
            set { autoClose = value; }
        }

        /// <summary>
        /// Milliseconds that FormOpacity sleeps between 0.05 opacity steps. It does not affect
        /// Style2 slides, which move without pauses.
        /// </summary>
        public int TimeOffsetShowEffectiveStyle
        {
            get { return timeOffsetShowEffectiveStyle; }
            set { timeOffsetShowEffectiveStyle = value; }
        }

        public RightBottomTipEffective CloseStyle
        {
            get { return closeStyle; }
            set { closeStyle = value; }
        }

        public RightBottomTipEffective OpenStyle
        {
            get { return openStyle; }
            set { openStyle = value; }
        }

        public Form Form
        {
            get { return form; }
        }  

        /// <summary>
        /// When this and AutoClose are both true, hovering over the form cancels the close timer,
        /// and leaving the form restarts it.
        /// </summary>
        public bool InteruptAutoClose
        {
            get { return interuptAutoClose; }
            set { interuptAutoClose = value; }
        }

        /// <summary>
        /// Set true by Show and false when the form closes, so it can be read to tell whether the
        /// notification is still open.
        /// </summary>
        public bool Isformstatus
        {
            get { return isformstatus; }
            set { isformstatus = value; }
        }

        /// <summary>
        /// 实例化
        /// </summary>
        /// <param name="_form"></param>
        public RightBottomTipParameter(Form _form)
        {
            // Defaults are no animations, 200 ms fade steps, auto-close after 5000 ms, and hover
            // cancelling the close.
            form = _form;
            openStyle = RightBottomTipEffective.None;
            closeStyle = RightBottomTipEffective.None;
            timeOffsetShowEffectiveStyle = 200;
            autoClose = true;
            millisecondClose = 5000;
            interuptAutoClose = true;
        }

        /// <summary>
        /// 实例化
        /// </summary>
        /// <param name="_form"></param>
        /// <param name="_openStyle"></param>
        /// <param name="_closeStyle"></param>
        /// <param name="_timeOffsetShowEffectiveStyle"></param>
        /// <param name="_autoClose"></param>
        /// <param name="_millisecondClose"></param>
        /// <param name="_interuptAutoClose"></param>
        public RightBottomTipParameter(Form _form, RightBottomTipEffective _openStyle, RightBottomTipEffective _closeStyle,
            int _timeOffsetShowEffectiveStyle, bool _autoClose, int _millisecondClose, bool _interuptAutoClose)
        {
            // Each option is taken as given with no checks. A zero MillisecondClose starts closing
            // right after opening, and a zero effect interval fades with no pause between steps.
            form = _form;
            openStyle = _openStyle;
            closeStyle = _closeStyle;
            timeOffsetShowEffectiveStyle = _timeOffsetShowEffectiveStyle;
            autoClose = _autoClose;
            millisecondClose = _millisecondClose;
            interuptAutoClose = _interuptAutoClose;
        }


    }
}
