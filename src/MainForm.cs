/*
 * Each button runs one file or folder step against paths relative to the current directory:
 * merging reg.reg or unreg.reg, running update.bat, replacing KAV9/bases with a copy of KAV/bases,
 * or starting KAV/KAV.exe or KAV9/KAV.exe. After the update and after each launch, bases/kdb.stt
 * is copied over bases/Stat/kdb.stt. Failures are reported only through message boxes.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Kaspersky
{
	public partial class MainForm : Form
	{
		public MainForm()
		{
			InitializeComponent();
			

		}
		void Button_regClick(object sender, EventArgs e)
		{
			bool result = File.Exists("reg.reg");
					if(result)
					{
					// Blocks the UI thread until the process that opened the registry file exits.
					System.Diagnostics.Process proc = System.Diagnostics.Process.Start("reg.reg");
					proc.WaitForExit();
					}else{
						MessageBox.Show("没有找到注册文件");
						
					}
			
		}
		
		void Button_notesClick(object sender, EventArgs e)
		{
			MessageBox.Show("复制文件为复制kav11病毒库至kav9程序更新只会更新kav11\n所以使用kav9扫描器的时候请先复制病毒库\nBY：阿明");

		}
		void Button_unregClick(object sender, EventArgs e)
		{
			bool result = File.Exists("unreg.reg");
					if(result)
					{
					System.Diagnostics.Process proc = System.Diagnostics.Process.Start("unreg.reg");
					proc.WaitForExit();
					}else{
						MessageBox.Show("没有找到注册文件");
					}
			
		}
		void Button_updateClick(object sender, EventArgs e)
		{
			
			bool result = File.Exists("update.bat");
					if(result)
					{
						// The update script must finish before kdb.stt is refreshed, so the copy
						// picks up the updated file.
						System.Diagnostics.Process proc = System.Diagnostics.Process.Start("update.bat");
					proc.WaitForExit();
						try
						{
							// File.Delete ignores a missing file, but a missing Stat folder or a
							// missing source kdb.stt throws an IOException subtype, which is
							// caught below.
							File.Delete("KAV/bases/Stat/kdb.stt");
							File.Copy("KAV/bases/kdb.stt","KAV/bases/Stat/kdb.stt");
						}catch(IOException)
						{
							MessageBox.Show("复制出现了问题");
						}
					}else{
						MessageBox.Show("没有找到升级程序");
					}
		}
		void Button_copybaseClick(object sender, EventArgs e)
		{
			
		try
			{

			bool result = Directory.Exists("KAV/bases");
					string sourceDir = @"KAV/bases";
					string targetDir = @"KAV9/bases";
					if(result)
					{
						// Deleting the target first means files that exist only in the old
						// KAV9/bases do not survive the copy.
						DirectoryInfo di = new DirectoryInfo("KAV9/bases");
						if (di.Exists)
							di.Delete(true);
						CopyDirectory(sourceDir,targetDir);
						MessageBox.Show("复制成功");
					}else
					{
						MessageBox.Show("复制不成功");
					}
			}catch
			{
				MessageBox.Show("复制出现了问题");
			}
		}
		
		private static void CopyDirectory(string srcDir, string tgtDir) { //将文件夹srcDir复制到指定文件夹tgtDir中
                        DirectoryInfo source = new DirectoryInfo(srcDir);
                        DirectoryInfo target = new DirectoryInfo(tgtDir);

                        // Compares full paths. For example, the target ends in KAV9\bases and the
                        // source ends in KAV\bases, so the target is not under the source and the
                        // copy proceeds.
                        if (target.FullName.StartsWith(source.FullName, StringComparison.CurrentCultureIgnoreCase))     // 禁止将父目录或本身拷贝到子目录
{
                            throw new Exception("父目录不能拷贝到子目录！");
                        }

                        if (!source.Exists)         // 如果原文件夹不存在，则退出
{
                            return;
                        }

                        if (!target.Exists)        // 如果目标文件夹不存在，则创建一个
{
                            target.Create();
                        }

                        FileInfo[] files = source.GetFiles();                                     //拷贝文件

                        for (int i = 0; i < files.Length; i++) {
                            // Copies with overwrite enabled, so an existing file with the same
                            // name is replaced.
                            File.Copy(files[i].FullName, Path.Combine(target.FullName, files[i].Name), true);
                        }


                        DirectoryInfo[] dirs = source.GetDirectories();                                //递归拷贝子文件及(子)子文件夹

                        for (int j = 0; j < dirs.Length; j++) {
                            // Recurses with the matching child path, and the recursive call
                            // creates each subfolder under the target.
                            CopyDirectory(dirs[j].FullName, Path.Combine(target.FullName, dirs[j].Name)); //递归调用
                        }
                    }
		void Button_open11Click(object sender, EventArgs e)
		{
			bool result = File.Exists("KAV/KAV.exe");
					if(result)
					{
					// Unlike the update path, this does not wait for the program, so the kdb.stt
					// copy runs while it is starting.
					System.Diagnostics.Process.Start("KAV/KAV.exe");
						try
						{
							File.Delete("KAV/bases/Stat/kdb.stt");
							File.Copy("KAV/bases/kdb.stt","KAV/bases/Stat/kdb.stt");
						}catch(IOException)
						{
							MessageBox.Show("复制出现了问题");
						}
					}else{
						MessageBox.Show("没有找到程序");
						
					}
		}
		void Button_open9Click(object sender, EventArgs e)
		{
			bool result = File.Exists("KAV9/KAV.exe");
					if(result)
					{
					System.Diagnostics.Process.Start("KAV9/KAV.exe");
						try
						{
							File.Delete("KAV9/bases/Stat/kdb.stt");
							File.Copy("KAV9/bases/kdb.stt","KAV9/bases/Stat/kdb.stt");
						}catch(IOException)
						{
							MessageBox.Show("复制出现了问题");
						}
					}else{
						MessageBox.Show("没有找到程序");
						
					}
		}
		
	}
}
