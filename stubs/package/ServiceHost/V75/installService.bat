@echo off
rem 安装并启动平台服务宿主。参数：%1 服务名称
cd /d %~dp0
sc create %1 binPath= "%~dp0RENLAVIK.ServiceHost.exe" start= auto
sc start %1
