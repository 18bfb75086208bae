/*
 * Stand-in for the MaterialSkin UI library, which no package registry here serves. It holds only
 * the members that CafeVisitor's MainForm and its designer use: plain WinForms controls with the
 * designer's properties, and a manager whose DARK theme colours the forms it manages.
 */
namespace MaterialSkin
{
    public enum MouseState
    {
        HOVER
    }

    public class MaterialSkinManager
    {
        public enum Themes
        {
            LIGHT,
            DARK
        }

        public static MaterialSkinManager Instance { get; } = new MaterialSkinManager();

        private readonly List<Form> _forms = [];
        private Themes _theme = Themes.LIGHT;

        public Themes Theme
        {
            get => _theme;
            set
            {
                _theme = value;
                _forms.ForEach(ApplyTheme);
            }
        }

        public void AddFormToManage(Form form)
        {
            _forms.Add(form);
            form.FormClosed += (_, _) => _forms.Remove(form);
            ApplyTheme(form);
        }

        private void ApplyTheme(Control control)
        {
            var isDark = _theme == Themes.DARK;
            control.BackColor = isDark ? Color.FromArgb(50, 50, 50) : SystemColors.Control;
            control.ForeColor = isDark ? Color.FromArgb(235, 235, 235) : SystemColors.ControlText;
            foreach (Control child in control.Controls)
            {
                ApplyTheme(child);
            }
        }
    }
}

namespace MaterialSkin.Controls
{
    public class MaterialForm : Form
    {
    }

    public class MaterialLabel : Label
    {
        public int Depth { get; set; }

        public MouseState MouseState { get; set; }
    }

    public class MaterialButton : Button
    {
        public enum MaterialButtonDensity
        {
            Default
        }

        public enum MaterialButtonType
        {
            Contained
        }

        public enum CharacterCasingEnum
        {
            Title
        }

        public MaterialButtonDensity Density { get; set; }
        public MaterialButtonType Type { get; set; }
        public CharacterCasingEnum CharacterCasing { get; set; }
        public int Depth { get; set; }
        public bool HighEmphasis { get; set; }
        public bool UseAccentColor { get; set; }
        public Color NoAccentTextColor { get; set; }
        public MouseState MouseState { get; set; }
        public Image? Icon { get; set; }
    }
}
