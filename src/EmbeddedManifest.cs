/*
 * Builds a window of standard Windows Forms controls at fixed positions in InitializeComponent,
 * then Main runs it.
 */
using System;
using System.Windows.Forms;

public class EmbeddedManifest : Form
{
    private Label label1;
    private Button button1;
    private TextBox textBox1;
    private CheckBox checkBox1;
    private RadioButton radioButton1;
    private ListBox listBox1;
    private CheckedListBox checkedListBox1;
    private ComboBox comboBox1;
    private HScrollBar hScrollBar1;
    private VScrollBar vScrollBar1;
    private TrackBar trackBar1;
    private ProgressBar progressBar1;
    private GroupBox groupBox1;
    /// <summary>
    /// Nothing here assigns it, so Dispose checks for null first.
    /// </summary>
    private System.ComponentModel.Container components = null;

    public EmbeddedManifest()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if(disposing && components != null)
            components.Dispose();

        base.Dispose(disposing);
    }

    /// <summary>
    /// Layout and trackBar1 initialization stay suspended until every control is configured and
    /// added.
    /// </summary>
    private void InitializeComponent()
    {
        label1 = new Label();
        button1 = new Button();
        textBox1 = new TextBox();
        checkBox1 = new CheckBox();
        radioButton1 = new RadioButton();
        listBox1 = new ListBox();
        checkedListBox1 = new CheckedListBox();
        comboBox1 = new ComboBox();
        hScrollBar1 = new HScrollBar();
        vScrollBar1 = new VScrollBar();
        trackBar1 = new TrackBar();
        progressBar1 = new ProgressBar();
        groupBox1 = new GroupBox();
        trackBar1.BeginInit();
        SuspendLayout();
        
        label1.FlatStyle = FlatStyle.System;
        label1.Location = new System.Drawing.Point(16, 16);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(160, 23);
        label1.TabIndex = 0;
        label1.Text = "label1";
        
        button1.FlatStyle = FlatStyle.System;
        button1.Location = new System.Drawing.Point(16, 56);
        button1.Name = "button1";
        button1.Size = new System.Drawing.Size(136, 23);
        button1.TabIndex = 1;
        button1.Text = "button1";
        
        textBox1.Location = new System.Drawing.Point(16, 88);
        textBox1.Name = "textBox1";
        textBox1.Size = new System.Drawing.Size(160, 20);
        textBox1.TabIndex = 2;
        textBox1.Text = "textBox1";
        
        checkBox1.FlatStyle = FlatStyle.System;
        checkBox1.Location = new System.Drawing.Point(16, 120);
        checkBox1.Name = "checkBox1";
        checkBox1.Size = new System.Drawing.Size(120, 24);
        checkBox1.TabIndex = 3;
        checkBox1.Text = "checkBox1";
        
        radioButton1.FlatStyle = FlatStyle.System;
        radioButton1.Location = new System.Drawing.Point(16, 160);
        radioButton1.Name = "radioButton1";
        radioButton1.Size = new System.Drawing.Size(120, 24);
        radioButton1.TabIndex = 4;
        radioButton1.Text = "radioButton1";
        
        listBox1.ItemHeight = 12;
        listBox1.Items.AddRange(new object[] {"Item1","Item2"});
        listBox1.Location = new System.Drawing.Point(16, 200);
        listBox1.Name = "listBox1";
        listBox1.Size = new System.Drawing.Size(120, 88);
        listBox1.TabIndex = 5;
        
        checkedListBox1.Items.AddRange(new object[] {"Item1","Item2","Item3"});
        checkedListBox1.Location = new System.Drawing.Point(16, 304);
        checkedListBox1.Name = "checkedListBox1";
        checkedListBox1.Size = new System.Drawing.Size(120, 88);
        checkedListBox1.TabIndex = 6;
        
        comboBox1.Items.AddRange(new object[] { "Item1", "Item2", "Item3", "Item4", "Item5" });
        comboBox1.Location = new System.Drawing.Point(176, 16);
        comboBox1.Name = "comboBox1";
        comboBox1.Size = new System.Drawing.Size(121, 20);
        comboBox1.TabIndex = 7;
        comboBox1.Text = "comboBox1";
        
        hScrollBar1.Location = new System.Drawing.Point(176, 136);
        hScrollBar1.Name = "hScrollBar1";
        hScrollBar1.Size = new System.Drawing.Size(112, 16);
        hScrollBar1.TabIndex = 8;
        
        vScrollBar1.Location = new System.Drawing.Point(320, 136);
        vScrollBar1.Name = "vScrollBar1";
        vScrollBar1.Size = new System.Drawing.Size(16, 128);
        vScrollBar1.TabIndex = 9;
        
        trackBar1.Location = new System.Drawing.Point(184, 296);
        trackBar1.Name = "trackBar1";
        trackBar1.Size = new System.Drawing.Size(168, 45);
        trackBar1.TabIndex = 10;
        
        progressBar1.Location = new System.Drawing.Point(176, 360);
        progressBar1.Name = "progressBar1";
        progressBar1.Size = new System.Drawing.Size(160, 24);
        progressBar1.TabIndex = 11;
        progressBar1.Value = 60;
        
        groupBox1.FlatStyle = FlatStyle.System;
        groupBox1.Location = new System.Drawing.Point(168, 104);
        groupBox1.Name = "groupBox1";
        groupBox1.Size = new System.Drawing.Size(192, 176);
        groupBox1.TabIndex = 12;
        groupBox1.TabStop = false;
        groupBox1.Text = "groupBox1";
        
        AutoScaleBaseSize = new System.Drawing.Size(5, 12);
        ClientSize = new System.Drawing.Size(384, 414);
        Controls.Add(progressBar1);
        Controls.Add(trackBar1);
        Controls.Add(vScrollBar1);
        Controls.Add(hScrollBar1);
        Controls.Add(comboBox1);
        Controls.Add(checkedListBox1);
        Controls.Add(listBox1);
        Controls.Add(radioButton1);
        Controls.Add(checkBox1);
        Controls.Add(textBox1);
        Controls.Add(button1);
        Controls.Add(label1);
        Controls.Add(groupBox1);
        Name = "EmbeddedManifest";
        Text = "EmbeddedManifest";
        trackBar1.EndInit();
        ResumeLayout(false);
    }

    /// <summary>
    /// Windows Forms needs its UI thread in a single-threaded apartment.
    /// </summary>
    [STAThread]
    static void Main()
    {
        Application.Run(new EmbeddedManifest());
    }
}
