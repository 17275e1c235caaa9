@echo off
rem Installs and starts the platform service host as a Windows service.
rem Argument: %1 service name
sc create "%~1" binPath= "%~dp0RENLAVIK.ServiceHost.exe" start= auto
sc start "%~1"
