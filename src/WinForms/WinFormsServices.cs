/*
 * IErrorOutput and IFormFactory let callers show errors and create forms through interfaces. The
 * implementations use a modal error MessageBox and Activator, which needs a public parameterless
 * form constructor.
 */
using System;
using System.Windows.Forms;

namespace BelteZa.WinForms
{
	public interface IErrorOutput
	{
		void DisplayError(string errorMessage);
	}

	public interface IFormFactory
	{
		T Create<T>() where T : Form;
	}

	public class MessageBoxErrorOutput : IErrorOutput
	{
		public void DisplayError(string errorMessage)
		{
			MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}

	public class FormFactory : IFormFactory
	{
		public T Create<T>() where T : Form
		{
			return Activator.CreateInstance<T>();
		}
	}
}
